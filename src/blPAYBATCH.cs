/*
 * Extends the batch wrapper with five more data calls: a batch total, two rights-based lists, a
 * delete and a two-value update. Each clears strError, calls the data layer and copies its message
 * back. strError is the public field inherited from the base class, so inherited and added methods
 * write to the same field. This class declares its own private dlPAYBATCH and table fields,
 * separate from the base class's private ones, so inherited methods and added methods use
 * different data objects. The base constructor runs first and already calls SetConfig, so each new
 * instance calls it twice with the same settings.
 */
using System.Data;
using IXREZO.Data;
namespace IXREZO.Business
{
    //================================================
    //================================================
    public class blPAYBATCH : _blPAYBATCH
    {
        //================================================
        private dlPAYBATCH objPAYBATCH = new dlPAYBATCH();
        /// <summary>
        /// Separate from the base class's field of the same name. Only the methods declared in this
        /// class write it.
        /// </summary>
        private DataTable blDataTable = new DataTable();
        //================================================
        public blPAYBATCH()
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
        ~blPAYBATCH()
        {
        }
        //================================================
        public DataTable SelectBatchTotal(long intBatchno)
        {
            blDataTable = new DataTable();
            strError = "";
            try
            {
                // The batch number is forwarded unchanged, and the table comes straight back from
                // this class's own data object.
                blDataTable = objPAYBATCH.SelectBatchTotal(intBatchno);
                strError = objPAYBATCH.strError;
                return blDataTable;
            }
            catch
            {
                throw;
            }
        }
        //================================================
        public DataTable SelectAllRight(long intComNo, long intUserNo, bool bolAccLevel)
        {
            blDataTable = new DataTable();
            strError = "";
            try
            {
                // intComNo, intUserNo and bolAccLevel are passed by position. The two longs are
                // the same type, so swapping them compiles.
                blDataTable = objPAYBATCH.SelectAllRight(intComNo, intUserNo, bolAccLevel);
                strError = objPAYBATCH.strError;
                return blDataTable;
            }
            catch
            {
                throw;
            }
        }
        //================================================
        public DataTable SelectAllRightSelectGen(long intComNo, long intUserNo, bool bolAccLevel)
        {
            blDataTable = new DataTable();
            strError = "";
            try
            {
                // Same three arguments as SelectAllRight; only the data method called differs.
                blDataTable = objPAYBATCH.SelectAllRightSelectGen(intComNo, intUserNo, bolAccLevel);
                strError = objPAYBATCH.strError;
                return blDataTable;
            }
            catch
            {
                throw;
            }
        }
        //================================================
        public bool TransDeleteByIxBatchno(long intBatchno)
        {
            strError = "";
            try
            {
                bool bolResult;
                // Takes the same single long as the inherited DeleteByIxBatchno, but calls a
                // different data method on a different data object.
                bolResult = objPAYBATCH.TransDeleteByIxBatchno(intBatchno);
                strError = objPAYBATCH.strError;
                return bolResult;
            }
            catch
            {
                throw;
            }
        }
        //================================================
        public bool UpdateByIxBatchno(bool bolSelectgen, long intBatchno)
        {
            strError = "";
            try
            {
                bool bolResult;
                // This two-argument overload sits beside the base class's eleven-argument
                // UpdateByIxBatchno, and the argument count decides which runs. This one uses this
                // class's own dlPAYBATCH.
                bolResult = objPAYBATCH.UpdateByIxBatchno(bolSelectgen, intBatchno);
                strError = objPAYBATCH.strError;
                return bolResult;
            }
            catch
            {
                throw;
            }
        }
    }
}
