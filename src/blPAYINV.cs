/*
 * Extends _blPAYINV with a select by txnno and a call that hands a whole DataTable to the data
 * layer together with intTxnno. Both follow the base pattern of clearing strError, calling, and
 * then copying strError.
 */
using System;
using System.Data;
using IXREZO.Data;

namespace IXREZO.Business
{
    public class blPAYINV : _blPAYINV
    {
        /// <summary>
        /// This is a second dlPAYINV, separate from the private one in the base class. Methods
        /// declared here use this one, inherited methods use the base one, and both write into the
        /// one inherited strError.
        /// </summary>
        private dlPAYINV objPAYINV = new dlPAYINV();
        DataTable blDataTable = new DataTable();
        /// <summary>
        /// The base constructor runs first and calls SetConfig as well, so each new instance calls
        /// it twice with the same values.
        /// </summary>
        public blPAYINV()
        {
            _dlRootBase.SetConfig(_blRootBase.Provider, _blRootBase.WinAuthen, _blRootBase.Server, _blRootBase.DataBase, _blRootBase.UserId, _blRootBase.Password, _blRootBase.Culture);
        }
        ~blPAYINV()
        {
        }
        //--------------------------
        public DataTable SelectByIxTxnNo(long intTxnNo)
        {
            strError = "";
            // This replaces only this class's table, not the base class's.
            blDataTable = new DataTable(); try {
                blDataTable = objPAYINV.SelectByIxTxnNo(intTxnNo); strError = objPAYINV.strError;
                return blDataTable;}
            catch { throw; }
        }
        //--------------------------
        public Boolean Trans_Insert_Update_Delete(long intTxnno, DataTable dtINV)
        {
            strError = "";
            try
            {
                // The table is passed by reference and unchanged. Any insert, update or delete it
                // leads to happens in the data layer.
                bool blnResult = objPAYINV.Trans_Insert_Update_Delete( intTxnno, dtINV ); strError = objPAYINV.strError;
                return blnResult;
            }
            catch { throw; }
        }//--------------------------

    }
}
