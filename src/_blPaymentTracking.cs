/*
 * Wraps one dlPaymentTracking object and forwards payment-tracking inserts, counts, selects,
 * updates and deletes to it, returning each result unchanged. Every method clears the public
 * strError, calls the data object, then copies that object's strError. The field therefore
 * reflects only the latest call that returned normally. When the data layer throws, the exception
 * is rethrown as is and strError stays empty. The constructor passes the settings from _blRootBase
 * to _dlRootBase.SetConfig after the field initializers have already created the data object.
 * Lookups, updates and deletes come in two forms: one taking five values (strComcode,
 * strDebitaccount, strCustomerref, dtValuedate, strLaststatus) and one per single value of those
 * five.
 */
using System;
using System.Data;
using IXREZO.Data;
//================================================
// Class Name : _blPaymentTracking
//================================================
namespace IXREZO.Business
{
    //================================================
    public class _blPaymentTracking
    {
        //================================================
        public string strError;
        //================================================
        private dlPaymentTracking objPaymentTracking = new dlPaymentTracking();
        /// <summary>
        /// Receives each select's result before it is returned. It is first reset to an empty
        /// table, then replaced by the data layer's table. No method reads an earlier value from
        /// it, so results from one select do not carry into the next.
        /// </summary>
        private DataTable blDataTable = new DataTable();
        //================================================
        public _blPaymentTracking()
        {
            //================================================
            //======================== Config Data Access ===========================
            _dlRootBase.SetConfig(_blRootBase.Provider,
                                 _blRootBase.WinAuthen,
                                 _blRootBase.Server,
                                 _blRootBase.DataBase,
                                 _blRootBase.UserId,
                                 _blRootBase.Password,
                                 _blRootBase.Culture);

        }
        ~_blPaymentTracking()
        {
        }
        //================================================
        public int Insert(long intId
                          , string strComcode
                          , string strDebitaccount
                          , string strCustomerref
                          , DateTime dtValuedate
                          , string strLaststatus
                          , DateTime dtLastupdatestatus
                          , string strStatusdetail
                          , DateTime dtIssuedate
                          , string strBatchref
                          , string strProductcode
                          , string strDeliverymode
                          , string strChequeno
                          , decimal decPaymentamount
                          , string strBeneficiaryname
                          , string strBenefbank
                          , string strBenefbranch
                          , string strBenefaccount
                          , string strPickupstatus
                          , DateTime dtPickupdate
                          , string strWhtserialno)
        {

            // Reset before the call, so strError afterwards reflects only this insert, or stays
            // empty if the data layer throws.
            strError = "";
            try
            {
                int intResult;
                // The 21 values go through by position, in the order dlPaymentTracking.Insert
                // declares them. Fifteen are strings, so reordering any two still compiles and
                // silently stores each value under the wrong parameter. The four DateTime values
                // are value types and cannot be null, so every insert carries a date for each of
                // them. The same holds for the decimal amount and the long intId.
                intResult = objPaymentTracking.Insert(intId
                                                , strComcode
                                                , strDebitaccount
                                                , strCustomerref
                                                , dtValuedate
                                                , strLaststatus
                                                , dtLastupdatestatus
                                                , strStatusdetail
                                                , dtIssuedate
                                                , strBatchref
                                                , strProductcode
                                                , strDeliverymode
                                                , strChequeno
                                                , decPaymentamount
                                                , strBeneficiaryname
                                                , strBenefbank
                                                , strBenefbranch
                                                , strBenefaccount
                                                , strPickupstatus
                                                , dtPickupdate
                                                , strWhtserialno);
                // Copied after the call returns, whatever number it returned, so a caller needs to
                // check both the result and strError.
                strError = objPaymentTracking.strError;
                // Returns an int, whereas the batch wrapper's Insert returns a long. The value is
                // passed on exactly as dlPaymentTracking.Insert produced it.
                return intResult;
            }
            catch
            {
                // A bare throw keeps the original exception and stack trace. The strError copy is
                // skipped, so strError stays empty for a failed call.
                throw;
            }
        }
        //================================================
        public int SelectCount()
        {
            // Cleared first so that a count of zero cannot carry over a message from an earlier
            // call.
            strError = "";
            try
            {
                int intResult;
                // The count is returned as the data layer gives it; this class does no range check
                // and supplies no default.
                intResult = objPaymentTracking.SelectCount();
                strError = objPaymentTracking.strError;
                return intResult;
            }
            catch
            {
                // The exception reaches the caller as thrown by the data layer.
                throw;
            }
        }
        //================================================
        public DataTable SelectAll(bool bolEmpty
                                    , string strSelect
                                    , string strSearch
                                    , string strType
                                    , string strWhere
                                    , string strNarrowWide
                                    , string strSortField
                                    , string strOrder)
        {
            // The field is pointed at a new table before it takes the new result. A caller still
            // holding the table returned by the previous select on this instance keeps its
            // rows.
            blDataTable = new DataTable();
            strError = "";
            try
            {
                // The eight filter and sort arguments pass through untouched and by position. This
                // class does not check or combine them, so their meaning is set by
                // dlPaymentTracking.SelectAll. The derived class's SelectAllRight puts four more
                // arguments in front of the same eight.
                blDataTable = objPaymentTracking.SelectAll(bolEmpty
                                    , strSelect
                                    , strSearch
                                    , strType
                                    , strWhere
                                    , strNarrowWide
                                    , strSortField
                                    , strOrder);
                strError = objPaymentTracking.strError;
                // The returned reference is the one now held in the field, so the caller and this
                // instance share that table until the next select.
                return blDataTable;
            }
            catch
            {
                throw;
            }
        }
        //================================================
        public DataTable SelectAll()
        {
            // Same as the filtered select: the table from the previous call on this instance is
            // left as it is.
            blDataTable = new DataTable();
            strError = "";
            try
            {
                // The parameterless overload sends no filter at all. C# picks it over the
                // eight-argument form by argument count.
                blDataTable = objPaymentTracking.SelectAll();
                strError = objPaymentTracking.strError;
                return blDataTable;
            }
            catch
            {
                throw;
            }
        }
        //================================================
        public DataTable SelectByPk(string strComcode
                                    , string strDebitaccount
                                    , string strCustomerref
                                    , DateTime dtValuedate
                                    , string strLaststatus)
        {
            blDataTable = new DataTable();
            strError = "";
            try
            {
                // The five values go to dlPaymentTracking.SelectByPk in this order: strComcode,
                // strDebitaccount, strCustomerref, dtValuedate, strLaststatus. Four are strings,
                // so a swap among them compiles. The derived class adds a four-argument SelectByPk
                // without strLaststatus, and the argument count decides which one runs.
                blDataTable = objPaymentTracking.SelectByPk(strComcode
                                    , strDebitaccount
                                    , strCustomerref
                                    , dtValuedate
                                    , strLaststatus);
                strError = objPaymentTracking.strError;
                return blDataTable;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Looks up by strLaststatus alone. It is one of five single-value lookups, each passing
        /// one of SelectByPk's five values to the data method of matching name.
        /// </summary>
        public DataTable SelectByPkLaststatus(string strLaststatus)
        {
            // The previous result table of this instance is left as it is when the new one
            // replaces it.
            blDataTable = new DataTable();
            strError = "";
            try
            {
                // The string is forwarded as given; any empty or null strLaststatus reaches the
                // data layer unchanged.
                blDataTable = objPaymentTracking.SelectByPkLaststatus(strLaststatus);
                strError = objPaymentTracking.strError;
                return blDataTable;
            }
            catch
            {
                throw;
            }
        }
        //================================================
        public DataTable SelectByPkValuedate(DateTime dtValuedate)
        {
            // Resets the field before the call, following the same pattern as the other lookups.
            blDataTable = new DataTable();
            strError = "";
            try
            {
                // dtValuedate is a DateTime, so it always carries a time of day as well. Whether
                // that time takes part in the match is decided in
                // dlPaymentTracking.SelectByPkValuedate.
                blDataTable = objPaymentTracking.SelectByPkValuedate(dtValuedate);
                strError = objPaymentTracking.strError;
                return blDataTable;
            }
            catch
            {
                throw;
            }
        }
        //================================================
        public DataTable SelectByPkCustomerref(string strCustomerref)
        {
            // Resets the field and clears strError in that order, as the other lookups do.
            blDataTable = new DataTable();
            strError = "";
            try
            {
                // Single-value lookup on strCustomerref, forwarded without change.
                blDataTable = objPaymentTracking.SelectByPkCustomerref(strCustomerref);
                strError = objPaymentTracking.strError;
                return blDataTable;
            }
            catch
            {
                throw;
            }
        }
        //================================================
        public DataTable SelectByPkDebitaccount(string strDebitaccount)
        {
            blDataTable = new DataTable();
            strError = "";
            try
            {
                // Single-value lookup on strDebitaccount; the result replaces the field exactly as
                // in the five-value lookup.
                blDataTable = objPaymentTracking.SelectByPkDebitaccount(strDebitaccount);
                strError = objPaymentTracking.strError;
                return blDataTable;
            }
            catch
            {
                throw;
            }
        }
        //================================================
        public DataTable SelectByPkComcode(string strComcode)
        {
            blDataTable = new DataTable();
            strError = "";
            try
            {
                // Last of the single-value lookups, on strComcode alone.
                blDataTable = objPaymentTracking.SelectByPkComcode(strComcode);
                strError = objPaymentTracking.strError;
                return blDataTable;
            }
            catch
            {
                throw;
            }
        }
        //================================================
        public bool UpdateByPk(long intId
                            , string strComcode
                            , string strDebitaccount
                            , string strCustomerref
                            , DateTime dtValuedate
                            , string strLaststatus
                            , DateTime dtLastupdatestatus
                            , string strStatusdetail
                            , DateTime dtIssuedate
                            , string strBatchref
                            , string strProductcode
                            , string strDeliverymode
                            , string strChequeno
                            , decimal decPaymentamount
                            , string strBeneficiaryname
                            , string strBenefbank
                            , string strBenefbranch
                            , string strBenefaccount
                            , string strPickupstatus
                            , DateTime dtPickupdate
                            , string strWhtserialno
                            , string strKey1Comcode
                            , string strKey2Debitaccount
                            , string strKey3Customerref
                            , DateTime dtKey4Valuedate
                            , string strKey5Laststatus)
        {
            strError = "";
            try
            {
                bool bolResult;
                // The first 21 arguments are the same values, in the same order, as Insert. The
                // five strKey and dtKey values after them match SelectByPk and DeleteByPk in type
                // and order. The key group sits after the value group, and since most arguments in
                // both groups are strings, passing one group's values in the other's place still
                // compiles.
                bolResult = objPaymentTracking.UpdateByPk(intId
                                                        , strComcode
                                                        , strDebitaccount
                                                        , strCustomerref
                                                        , dtValuedate
                                                        , strLaststatus
                                                        , dtLastupdatestatus
                                                        , strStatusdetail
                                                        , dtIssuedate
                                                        , strBatchref
                                                        , strProductcode
                                                        , strDeliverymode
                                                        , strChequeno
                                                        , decPaymentamount
                                                        , strBeneficiaryname
                                                        , strBenefbank
                                                        , strBenefbranch
                                                        , strBenefaccount
                                                        , strPickupstatus
                                                        , dtPickupdate
                                                        , strWhtserialno
                                                        , strKey1Comcode
                                                        , strKey2Debitaccount
                                                        , strKey3Customerref
                                                        , dtKey4Valuedate
                                                        , strKey5Laststatus);
                // Copied whether the bool is true or false, so strError is the only message this
                // wrapper gives about the update.
                strError = objPaymentTracking.strError;
                // The bool is returned unchanged; this class does not retry or check it.
                return bolResult;
            }
            catch
            {
                throw;
            }
        }
        //================================================
        public bool UpdateByPkLaststatus(long intId
                            , string strComcode
                            , string strDebitaccount
                            , string strCustomerref
                            , DateTime dtValuedate
                            , string strLaststatus
                            , DateTime dtLastupdatestatus
                            , string strStatusdetail
                            , DateTime dtIssuedate
                            , string strBatchref
                            , string strProductcode
                            , string strDeliverymode
                            , string strChequeno
                            , decimal decPaymentamount
                            , string strBeneficiaryname
                            , string strBenefbank
                            , string strBenefbranch
                            , string strBenefaccount
                            , string strPickupstatus
                            , DateTime dtPickupdate
                            , string strWhtserialno
                            , string strKey1Laststatus)
        {
            strError = "";
            try
            {
                bool bolResult;
                // Takes the same 21 values followed by a single strKey1Laststatus. This overload
                // and the four after it each end with one key value, whose type matches the value
                // of the same name among the 21.
                bolResult = objPaymentTracking.UpdateByPkLaststatus(intId
                                                        , strComcode
                                                        , strDebitaccount
                                                        , strCustomerref
                                                        , dtValuedate
                                                        , strLaststatus
                                                        , dtLastupdatestatus
                                                        , strStatusdetail
                                                        , dtIssuedate
                                                        , strBatchref
                                                        , strProductcode
                                                        , strDeliverymode
                                                        , strChequeno
                                                        , decPaymentamount
                                                        , strBeneficiaryname
                                                        , strBenefbank
                                                        , strBenefbranch
                                                        , strBenefaccount
                                                        , strPickupstatus
                                                        , dtPickupdate
                                                        , strWhtserialno
                                                        , strKey1Laststatus);
                // strError comes from the same data object that served the call.
                strError = objPaymentTracking.strError;
                return bolResult;
            }
            catch
            {
                throw;
            }
        }
        //================================================
        public bool UpdateByPkValuedate(long intId
                            , string strComcode
                            , string strDebitaccount
                            , string strCustomerref
                            , DateTime dtValuedate
                            , string strLaststatus
                            , DateTime dtLastupdatestatus
                            , string strStatusdetail
                            , DateTime dtIssuedate
                            , string strBatchref
                            , string strProductcode
                            , string strDeliverymode
                            , string strChequeno
                            , decimal decPaymentamount
                            , string strBeneficiaryname
                            , string strBenefbank
                            , string strBenefbranch
                            , string strBenefaccount
                            , string strPickupstatus
                            , DateTime dtPickupdate
                            , string strWhtserialno
                            , DateTime dtKey1Valuedate)
        {
            strError = "";
            try
            {
                bool bolResult;
                // The last argument is a DateTime, so passing a string there fails to compile,
                // unlike the string-keyed update variants.
                bolResult = objPaymentTracking.UpdateByPkValuedate(intId
                                                        , strComcode
                                                        , strDebitaccount
                                                        , strCustomerref
                                                        , dtValuedate
                                                        , strLaststatus
                                                        , dtLastupdatestatus
                                                        , strStatusdetail
                                                        , dtIssuedate
                                                        , strBatchref
                                                        , strProductcode
                                                        , strDeliverymode
                                                        , strChequeno
                                                        , decPaymentamount
                                                        , strBeneficiaryname
                                                        , strBenefbank
                                                        , strBenefbranch
                                                        , strBenefaccount
                                                        , strPickupstatus
                                                        , dtPickupdate
                                                        , strWhtserialno
                                                        , dtKey1Valuedate);
                // Copied after the call returns, as in every update variant.
                strError = objPaymentTracking.strError;
                return bolResult;
            }
            catch
            {
                throw;
            }
        }
        //================================================
        public bool UpdateByPkCustomerref(long intId
                            , string strComcode
                            , string strDebitaccount
                            , string strCustomerref
                            , DateTime dtValuedate
                            , string strLaststatus
                            , DateTime dtLastupdatestatus
                            , string strStatusdetail
                            , DateTime dtIssuedate
                            , string strBatchref
                            , string strProductcode
                            , string strDeliverymode
                            , string strChequeno
                            , decimal decPaymentamount
                            , string strBeneficiaryname
                            , string strBenefbank
                            , string strBenefbranch
                            , string strBenefaccount
                            , string strPickupstatus
                            , DateTime dtPickupdate
                            , string strWhtserialno
                            , string strKey1Customerref)
        {
            strError = "";
            try
            {
                bool bolResult;
                // Ends with strKey1Customerref. Every argument before it is identical to the other
                // update overloads.
                bolResult = objPaymentTracking.UpdateByPkCustomerref(intId
                                                        , strComcode
                                                        , strDebitaccount
                                                        , strCustomerref
                                                        , dtValuedate
                                                        , strLaststatus
                                                        , dtLastupdatestatus
                                                        , strStatusdetail
                                                        , dtIssuedate
                                                        , strBatchref
                                                        , strProductcode
                                                        , strDeliverymode
                                                        , strChequeno
                                                        , decPaymentamount
                                                        , strBeneficiaryname
                                                        , strBenefbank
                                                        , strBenefbranch
                                                        , strBenefaccount
                                                        , strPickupstatus
                                                        , dtPickupdate
                                                        , strWhtserialno
                                                        , strKey1Customerref);
                strError = objPaymentTracking.strError;
                return bolResult;
            }
            catch
            {
                throw;
            }
        }
        //================================================
        public bool UpdateByPkDebitaccount(long intId
                            , string strComcode
                            , string strDebitaccount
                            , string strCustomerref
                            , DateTime dtValuedate
                            , string strLaststatus
                            , DateTime dtLastupdatestatus
                            , string strStatusdetail
                            , DateTime dtIssuedate
                            , string strBatchref
                            , string strProductcode
                            , string strDeliverymode
                            , string strChequeno
                            , decimal decPaymentamount
                            , string strBeneficiaryname
                            , string strBenefbank
                            , string strBenefbranch
                            , string strBenefaccount
                            , string strPickupstatus
                            , DateTime dtPickupdate
                            , string strWhtserialno
                            , string strKey1Debitaccount)
        {
            strError = "";
            try
            {
                bool bolResult;
                // Ends with strKey1Debitaccount. The 21 leading values are forwarded in the same
                // order as Insert.
                bolResult = objPaymentTracking.UpdateByPkDebitaccount(intId
                                                        , strComcode
                                                        , strDebitaccount
                                                        , strCustomerref
                                                        , dtValuedate
                                                        , strLaststatus
                                                        , dtLastupdatestatus
                                                        , strStatusdetail
                                                        , dtIssuedate
                                                        , strBatchref
                                                        , strProductcode
                                                        , strDeliverymode
                                                        , strChequeno
                                                        , decPaymentamount
                                                        , strBeneficiaryname
                                                        , strBenefbank
                                                        , strBenefbranch
                                                        , strBenefaccount
                                                        , strPickupstatus
                                                        , dtPickupdate
                                                        , strWhtserialno
                                                        , strKey1Debitaccount);
                strError = objPaymentTracking.strError;
                return bolResult;
            }
            catch
            {
                throw;
            }
        }
        //================================================
        public bool UpdateByPkComcode(long intId
                            , string strComcode
                            , string strDebitaccount
                            , string strCustomerref
                            , DateTime dtValuedate
                            , string strLaststatus
                            , DateTime dtLastupdatestatus
                            , string strStatusdetail
                            , DateTime dtIssuedate
                            , string strBatchref
                            , string strProductcode
                            , string strDeliverymode
                            , string strChequeno
                            , decimal decPaymentamount
                            , string strBeneficiaryname
                            , string strBenefbank
                            , string strBenefbranch
                            , string strBenefaccount
                            , string strPickupstatus
                            , DateTime dtPickupdate
                            , string strWhtserialno
                            , string strKey1Comcode)
        {
            strError = "";
            try
            {
                bool bolResult;
                // Ends with strKey1Comcode. This is the last of the five single-key update
                // variants.
                bolResult = objPaymentTracking.UpdateByPkComcode(intId
                                                        , strComcode
                                                        , strDebitaccount
                                                        , strCustomerref
                                                        , dtValuedate
                                                        , strLaststatus
                                                        , dtLastupdatestatus
                                                        , strStatusdetail
                                                        , dtIssuedate
                                                        , strBatchref
                                                        , strProductcode
                                                        , strDeliverymode
                                                        , strChequeno
                                                        , decPaymentamount
                                                        , strBeneficiaryname
                                                        , strBenefbank
                                                        , strBenefbranch
                                                        , strBenefaccount
                                                        , strPickupstatus
                                                        , dtPickupdate
                                                        , strWhtserialno
                                                        , strKey1Comcode);
                strError = objPaymentTracking.strError;
                return bolResult;
            }
            catch
            {
                throw;
            }
        }
        //================================================
        public bool UpdateByIx(long intId
                            , string strComcode
                            , string strDebitaccount
                            , string strCustomerref
                            , DateTime dtValuedate
                            , string strLaststatus
                            , DateTime dtLastupdatestatus
                            , string strStatusdetail
                            , DateTime dtIssuedate
                            , string strBatchref
                            , string strProductcode
                            , string strDeliverymode
                            , string strChequeno
                            , decimal decPaymentamount
                            , string strBeneficiaryname
                            , string strBenefbank
                            , string strBenefbranch
                            , string strBenefaccount
                            , string strPickupstatus
                            , DateTime dtPickupdate
                            , string strWhtserialno)
        {
            strError = "";
            try
            {
                bool bolResult;
                // Takes only the 21 values and no separate key argument.
                // dlPaymentTracking.UpdateByIx therefore receives nothing here besides these
                // values.
                bolResult = objPaymentTracking.UpdateByIx(intId
                                                        , strComcode
                                                        , strDebitaccount
                                                        , strCustomerref
                                                        , dtValuedate
                                                        , strLaststatus
                                                        , dtLastupdatestatus
                                                        , strStatusdetail
                                                        , dtIssuedate
                                                        , strBatchref
                                                        , strProductcode
                                                        , strDeliverymode
                                                        , strChequeno
                                                        , decPaymentamount
                                                        , strBeneficiaryname
                                                        , strBenefbank
                                                        , strBenefbranch
                                                        , strBenefaccount
                                                        , strPickupstatus
                                                        , dtPickupdate
                                                        , strWhtserialno);
                // The message is copied after the call, as with the keyed updates.
                strError = objPaymentTracking.strError;
                return bolResult;
            }
            catch
            {
                throw;
            }
        }
        //================================================
        public bool DeleteByPk(string strComcode
                                , string strDebitaccount
                                , string strCustomerref
                                , DateTime dtValuedate
                                , string strLaststatus)
        {
            strError = "";
            try
            {
                bool bolResult;
                // The same five values in the same order as SelectByPk. A swap among the four
                // strings would still compile.
                bolResult = objPaymentTracking.DeleteByPk(strComcode
                                , strDebitaccount
                                , strCustomerref
                                , dtValuedate
                                , strLaststatus);
                strError = objPaymentTracking.strError;
                // The data layer's bool is returned unchanged, and its strError is copied whatever
                // the result.
                return bolResult;
            }
            catch
            {
                throw;
            }
        }
        //================================================
        public bool DeleteByPkLaststatus(string strLaststatus)
        {
            strError = "";
            try
            {
                bool bolResult;
                // Deletes by strLaststatus alone. It is one of five single-value deletes mirroring
                // the single-value lookups.
                bolResult = objPaymentTracking.DeleteByPkLaststatus(strLaststatus);
                strError = objPaymentTracking.strError;
                return bolResult;
            }
            catch
            {
                throw;
            }
        }
        //================================================
        public bool DeleteByPkValuedate(DateTime dtValuedate)
        {
            strError = "";
            try
            {
                bool bolResult;
                // DateTime argument: it cannot be null and always carries a time part. How the
                // time part is matched is left to dlPaymentTracking.DeleteByPkValuedate.
                bolResult = objPaymentTracking.DeleteByPkValuedate(dtValuedate);
                strError = objPaymentTracking.strError;
                return bolResult;
            }
            catch
            {
                throw;
            }
        }
        //================================================
        public bool DeleteByPkCustomerref(string strCustomerref)
        {
            strError = "";
            try
            {
                bool bolResult;
                // Single-value delete on strCustomerref, forwarded as given.
                bolResult = objPaymentTracking.DeleteByPkCustomerref(strCustomerref);
                strError = objPaymentTracking.strError;
                return bolResult;
            }
            catch
            {
                throw;
            }
        }
        //================================================
        public bool DeleteByPkDebitaccount(string strDebitaccount)
        {
            strError = "";
            try
            {
                bool bolResult;
                // Single-value delete on strDebitaccount, forwarded as given.
                bolResult = objPaymentTracking.DeleteByPkDebitaccount(strDebitaccount);
                strError = objPaymentTracking.strError;
                return bolResult;
            }
            catch
            {
                throw;
            }
        }
        //================================================
        public bool DeleteByPkComcode(string strComcode)
        {
            strError = "";
            try
            {
                bool bolResult;
                // Last single-value delete, on strComcode.
                bolResult = objPaymentTracking.DeleteByPkComcode(strComcode);
                strError = objPaymentTracking.strError;
                return bolResult;
            }
            catch
            {
                // Rethrown unchanged like every method here, with strError left empty.
                throw;
            }
        }
    }
}
