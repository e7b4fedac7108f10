/*
 * Extends _blPAYTXN with selects keyed by intBatchno, several of which group rows or include or
 * exclude a category named BNT, plus two Trans delete calls keyed by txnno or batchno. Every
 * method clears strError, forwards to the dlPAYTXN method of the same name, and then copies its
 * strError. Exceptions are rethrown unchanged, which leaves strError empty.
 */
using System;
using System.Data;
using IXREZO.Data;

namespace IXREZO.Business
{
    public class blPAYTXN : _blPAYTXN
    {
        /// <summary>
        /// This dlPAYTXN is separate from the base class's private one. The methods below use this
        /// instance, while inherited methods use the base instance.
        /// </summary>
        private dlPAYTXN objPAYTXN = new dlPAYTXN();
        /// <summary>
        /// This table field is separate from the base class's; the selects here update only this
        /// one.
        /// </summary>
        DataTable blDataTable = new DataTable();
        /// <summary>
        /// The base constructor has already called SetConfig, so this second call repeats the same
        /// values.
        /// </summary>
        public blPAYTXN()
        {
            _dlRootBase.SetConfig(_blRootBase.Provider, _blRootBase.WinAuthen, _blRootBase.Server, _blRootBase.DataBase, _blRootBase.UserId, _blRootBase.Password, _blRootBase.Culture);
        }
        ~blPAYTXN()
        {
        }
        //----------------------------------
        public DataTable SelectByIxBatchnoAllValidate(long intBatchno )
        {
            strError = "";
            blDataTable = new DataTable(); try {
                // The batch number goes through unchanged. What the Validate variant adds over
                // SelectByIxBatchnoAll is decided by the data layer.
                blDataTable = objPAYTXN.SelectByIxBatchnoAllValidate( intBatchno ); strError = objPAYTXN.strError;
                return blDataTable;}
            catch { throw; }
        }//----------------------------------
        public DataTable SelectByIxBatchnoAll(long intBatchno )
        {
            strError = "";
            blDataTable = new DataTable(); try {
                blDataTable = objPAYTXN.SelectByIxBatchnoAll( intBatchno ); strError = objPAYTXN.strError;
                return blDataTable;}
            catch { throw; }
        }
        //----------------------------------
        public DataTable SelectByIxBatchno(long intBatchno )
        {
            strError = "";
            blDataTable = new DataTable(); try {
                blDataTable = objPAYTXN.SelectByIxBatchno( intBatchno ); strError = objPAYTXN.strError;
                return blDataTable;}
            catch { throw; }
        }
        //----------------------------------
        public DataTable SelectByIxBatchnoBNT(long intBatchno )
        {
            strError = "";
            blDataTable = new DataTable(); try {
                blDataTable = objPAYTXN.SelectByIxBatchnoBNT( intBatchno ); strError = objPAYTXN.strError;
                return blDataTable;}
            catch { throw; }
        }
        //----------------------------------
        public DataTable SelectByIxBatchnoGroupBy(long intBatchno )
        {
            strError = "";
            blDataTable = new DataTable(); try {
                // Any grouping or aggregation is done by the data layer; the table comes back here
                // as built.
                blDataTable = objPAYTXN.SelectByIxBatchnoGroupBy( intBatchno ); strError = objPAYTXN.strError;
                return blDataTable;}
            catch { throw; }
        }//--------------------------
        public DataTable SelectByIxBatchnoGroupByBNT(long intBatchno )
        {
            strError = "";
            blDataTable = new DataTable(); try {
                blDataTable = objPAYTXN.SelectByIxBatchnoGroupByBNT( intBatchno ); strError = objPAYTXN.strError;
                return blDataTable;}
            catch { throw; }
        } //--------------------------
        public DataTable SelectByIxBatchnoGroupByExcludeBNT(long intBatchno )
        {
            strError = "";
            blDataTable = new DataTable(); try {
                blDataTable = objPAYTXN.SelectByIxBatchnoGroupByExcludeBNT( intBatchno ); strError = objPAYTXN.strError;
                return blDataTable;}
            catch { throw; }
        }
        //--------------------------
        public Boolean TransDeleteByIxTxnno(long intTxnno )
        {
            strError = "";
            try
            {
                // The boolean result and strError both come from TransDeleteByIxTxnno. Whatever
                // the Trans prefix means is handled in the data layer.
                bool blnResult = objPAYTXN.TransDeleteByIxTxnno( intTxnno ); strError = objPAYTXN.strError;
                return blnResult;
            }
            catch { throw; }
        }//--------------------------
        public Boolean TransDeleteByIxBatchno(long intBatchno )
        {
            strError = "";
            try
            {
                // This has the same pattern as TransDeleteByIxTxnno but is keyed by intBatchno.
                bool blnResult = objPAYTXN.TransDeleteByIxBatchno( intBatchno ); strError = objPAYTXN.strError;
                return blnResult;
            }
            catch { throw; }
        }

    }
}
