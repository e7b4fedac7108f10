/*
 * Passes insert, count, select, update and delete calls through to a dlPARTNERAccLevel data-layer
 * object, whose select, update and delete methods take strComcode, strAccountno and strPncode
 * together or one at a time. Each public method sets strError to the empty string, calls the
 * data-layer method of the same name with its arguments unchanged, copies back the data layer's
 * strError, and returns the result as is. Exceptions from the data layer are rethrown unchanged
 * and leave strError empty. The constructor copies _blRootBase settings into _dlRootBase, and
 * every select stores its result table in blDataTable.
 */
using System;
using System.Data;
using IXREZO.Data;
namespace IXREZO.Business
{
		/// <summary>
		/// Unlike _blPARTNER, the column list here includes strAccountno after strComcode, and each
		/// key-based method has a variant for each of the three values.
		/// </summary>
		public class _blPARTNERAccLevel
		{
			/// <summary>
			/// Holds only the latest call's error text: cleared on entry, filled after a normal
			/// return, and left empty when an exception escapes.
			/// </summary>
			public string strError;
			/// <summary>
			/// Built by a field initializer before the constructor body runs, so it exists before
			/// SetConfig is called; all methods share it.
			/// </summary>
			private dlPARTNERAccLevel objPARTNERAccLevel = new dlPARTNERAccLevel();
			/// <summary>
			/// Set by every select. A DataTable returned earlier keeps its rows after the next
			/// select on this instance.
			/// </summary>
			private DataTable blDataTable = new DataTable();
			public _blPARTNERAccLevel()
			{
				// Copies the static settings of _blRootBase into _dlRootBase each time an instance
				// is made, so the values current at construction are the ones passed on.
				_dlRootBase.SetConfig(_blRootBase.Provider,_blRootBase.WinAuthen,_blRootBase.Server,_blRootBase.DataBase,_blRootBase.UserId,_blRootBase.Password,_blRootBase.Culture);
			}
			~_blPARTNERAccLevel()
			{
			}
			/// <summary>
			/// Returns the int from dlPARTNERAccLevel.Insert unchanged. strAccountno sits second
			/// among the strings, between strComcode and strPncode, so a caller moving from
			/// _blPARTNER.Insert must add it in that place; the remaining strings keep their order.
			/// </summary>
			public int Insert(long intRecno, string strComcode,string strAccountno,string strPncode,string strPnpayType,string strPntax,string strPntaxType,string strPnnameTh,string strPnnameEn,string strPnaddress1,string strPnaddress2,string strPnaddress3,string strAltwhtname,string strAltwhtaddress1,string strAltwhtaddress2,string strAltwhtaddress3,string strPnemail,string strPnfax,string strPnmobile,string strPnadvice,string strProductcode,string strPnbank,string strPnacc,string strPncharge,string strPnlocation,string strPndelivery,string strPnexchangedocs,string strRemark,string strZmaker,DateTime dtZmakedate,string strZmakestatus,string strZauthorizer,DateTime dtZauthdate,string strZauthstatus)
			{
				strError = "";
				try
				{
					// All strings are positional, so an argument in the wrong slot still compiles;
					// keep this list matched to the data layer's parameter order.
					int intResult = objPARTNERAccLevel.Insert(intRecno, strComcode,strAccountno,strPncode,strPnpayType,strPntax,strPntaxType,strPnnameTh,strPnnameEn,strPnaddress1,strPnaddress2,strPnaddress3,strAltwhtname,strAltwhtaddress1,strAltwhtaddress2,strAltwhtaddress3,strPnemail,strPnfax,strPnmobile,strPnadvice,strProductcode,strPnbank,strPnacc,strPncharge,strPnlocation,strPndelivery,strPnexchangedocs,strRemark,strZmaker,dtZmakedate,strZmakestatus,strZauthorizer,dtZauthdate,strZauthstatus);
					// Skipped when the call throws, leaving strError empty.
					strError = objPARTNERAccLevel.strError;
					return intResult;
				}
				catch
				{
					// A bare throw keeps the original exception and stack trace; the catch block
					// adds nothing else.
					throw;
				}
			}
			public int SelectCount()
			{
				strError = "";
				try
				{
					// The count goes back as the data layer returns it; no range check is made
					// here.
					int intResult = objPARTNERAccLevel.SelectCount();
					strError = objPARTNERAccLevel.strError;
					return intResult;
				}
				catch
				{
					throw;
				}
			}		
			/// <summary>
			/// The flag and the seven search, filter and sort strings go through unchecked, so the
			/// data layer decides what null or empty values do.
			/// </summary>
			public DataTable SelectAll(bool bolEmpty, string strSelect, string strSearch, string strType, string strWhere, string strNarrowWide, string strSortField, string strOrder)
			{
				strError = "";
				blDataTable = new DataTable();
				try
				{
					// The field and the return value are the same table object the data layer
					// returned.
					blDataTable = objPARTNERAccLevel.SelectAll(bolEmpty, strSelect, strSearch, strType, strWhere, strNarrowWide, strSortField, strOrder);
					strError = objPARTNERAccLevel.strError;
					return blDataTable;
				}
				catch
				{
					throw;
				}			
			}
			/// <summary>
			/// Overload with no filter or sort arguments; otherwise the same flow as above.
			/// </summary>
			public DataTable SelectAll()
			{
				strError = "";
				blDataTable = new DataTable();
				try
				{
					blDataTable = objPARTNERAccLevel.SelectAll();
					strError = objPARTNERAccLevel.strError;
					return blDataTable;
				}
				catch
				{
					throw;
				}
			}
			/// <summary>
			/// All three values are passed together in the order strComcode, strAccountno,
			/// strPncode; the next three methods each pass one of them alone.
			/// </summary>
			public DataTable SelectByPk(string strComcode,string strAccountno,string strPncode)
		{
			strError = "";
			blDataTable = new DataTable();
			try
			{
			blDataTable = objPARTNERAccLevel.SelectByPk(strComcode, strAccountno, strPncode);
			strError = objPARTNERAccLevel.strError;
			return blDataTable;
			}
			catch
			{
			throw;
			}
		}
			public DataTable SelectByPkPncode(string strPncode)
		{
			strError = "";
			blDataTable = new DataTable();
			try
			{
			blDataTable = objPARTNERAccLevel.SelectByPkPncode(strPncode);
			strError = objPARTNERAccLevel.strError;
			return blDataTable;
			}
			catch
			{
			throw;
			}
		}
			/// <summary>
			/// Passes strAccountno alone; the result replaces blDataTable just as the other selects
			/// do.
			/// </summary>
			public DataTable SelectByPkAccountno(string strAccountno)
		{
			strError = "";
			blDataTable = new DataTable();
			try
			{
			blDataTable = objPARTNERAccLevel.SelectByPkAccountno(strAccountno);
			strError = objPARTNERAccLevel.strError;
			return blDataTable;
			}
			catch
			{
			throw;
			}
		}
			public DataTable SelectByPkComcode(string strComcode)
		{
			strError = "";
			blDataTable = new DataTable();
			try
			{
			blDataTable = objPARTNERAccLevel.SelectByPkComcode(strComcode);
			strError = objPARTNERAccLevel.strError;
			return blDataTable;
			}
			catch
			{
			throw;
			}
		}
			/// <summary>
			/// Takes every column value, then strKey1Comcode, strKey2Accountno and strKey3Pncode,
			/// and passes all of them on in that order, so the three key arguments are given apart
			/// from the new strComcode, strAccountno and strPncode values. The bool from the data
			/// layer is returned unchanged.
			/// </summary>
			public bool UpdateByPk(long intRecno,string strComcode,string strAccountno,string strPncode,string strPnpayType,string strPntax,string strPntaxType,string strPnnameTh,string strPnnameEn,string strPnaddress1,string strPnaddress2,string strPnaddress3,string strAltwhtname,string strAltwhtaddress1,string strAltwhtaddress2,string strAltwhtaddress3,string strPnemail,string strPnfax,string strPnmobile,string strPnadvice,string strProductcode,string strPnbank,string strPnacc,string strPncharge,string strPnlocation,string strPndelivery,string strPnexchangedocs,string strRemark,string strZmaker,DateTime dtZmakedate,string strZmakestatus,string strZauthorizer,DateTime dtZauthdate,string strZauthstatus, string strKey1Comcode, string strKey2Accountno, string strKey3Pncode)
			{
				strError = "";
				try
				{
					bool blnResult = objPARTNERAccLevel.UpdateByPk(intRecno,strComcode,strAccountno,strPncode,strPnpayType,strPntax,strPntaxType,strPnnameTh,strPnnameEn,strPnaddress1,strPnaddress2,strPnaddress3,strAltwhtname,strAltwhtaddress1,strAltwhtaddress2,strAltwhtaddress3,strPnemail,strPnfax,strPnmobile,strPnadvice,strProductcode,strPnbank,strPnacc,strPncharge,strPnlocation,strPndelivery,strPnexchangedocs,strRemark,strZmaker,dtZmakedate,strZmakestatus,strZauthorizer,dtZauthdate,strZauthstatus, strKey1Comcode, strKey2Accountno, strKey3Pncode);
					strError = objPARTNERAccLevel.strError;
					return blnResult;
				}
				catch
				{
					throw;
				}
			}
			/// <summary>
			/// Same column list as UpdateByPk, with strKey1Pncode as the only key argument.
			/// </summary>
			public bool UpdateByPkPncode(long intRecno,string strComcode,string strAccountno,string strPncode,string strPnpayType,string strPntax,string strPntaxType,string strPnnameTh,string strPnnameEn,string strPnaddress1,string strPnaddress2,string strPnaddress3,string strAltwhtname,string strAltwhtaddress1,string strAltwhtaddress2,string strAltwhtaddress3,string strPnemail,string strPnfax,string strPnmobile,string strPnadvice,string strProductcode,string strPnbank,string strPnacc,string strPncharge,string strPnlocation,string strPndelivery,string strPnexchangedocs,string strRemark,string strZmaker,DateTime dtZmakedate,string strZmakestatus,string strZauthorizer,DateTime dtZauthdate,string strZauthstatus, string strKey1Pncode)
			{
				strError = "";
				try
				{
					bool blnResult = objPARTNERAccLevel.UpdateByPkPncode(intRecno,strComcode,strAccountno,strPncode,strPnpayType,strPntax,strPntaxType,strPnnameTh,strPnnameEn,strPnaddress1,strPnaddress2,strPnaddress3,strAltwhtname,strAltwhtaddress1,strAltwhtaddress2,strAltwhtaddress3,strPnemail,strPnfax,strPnmobile,strPnadvice,strProductcode,strPnbank,strPnacc,strPncharge,strPnlocation,strPndelivery,strPnexchangedocs,strRemark,strZmaker,dtZmakedate,strZmakestatus,strZauthorizer,dtZauthdate,strZauthstatus, strKey1Pncode);
					strError = objPARTNERAccLevel.strError;
					return blnResult;
				}
				catch
				{
					throw;
				}
			}
			/// <summary>
			/// Same column list, with strKey1Accountno as the only key argument.
			/// </summary>
			public bool UpdateByPkAccountno(long intRecno,string strComcode,string strAccountno,string strPncode,string strPnpayType,string strPntax,string strPntaxType,string strPnnameTh,string strPnnameEn,string strPnaddress1,string strPnaddress2,string strPnaddress3,string strAltwhtname,string strAltwhtaddress1,string strAltwhtaddress2,string strAltwhtaddress3,string strPnemail,string strPnfax,string strPnmobile,string strPnadvice,string strProductcode,string strPnbank,string strPnacc,string strPncharge,string strPnlocation,string strPndelivery,string strPnexchangedocs,string strRemark,string strZmaker,DateTime dtZmakedate,string strZmakestatus,string strZauthorizer,DateTime dtZauthdate,string strZauthstatus, string strKey1Accountno)
			{
				strError = "";
				try
				{
					bool blnResult = objPARTNERAccLevel.UpdateByPkAccountno(intRecno,strComcode,strAccountno,strPncode,strPnpayType,strPntax,strPntaxType,strPnnameTh,strPnnameEn,strPnaddress1,strPnaddress2,strPnaddress3,strAltwhtname,strAltwhtaddress1,strAltwhtaddress2,strAltwhtaddress3,strPnemail,strPnfax,strPnmobile,strPnadvice,strProductcode,strPnbank,strPnacc,strPncharge,strPnlocation,strPndelivery,strPnexchangedocs,strRemark,strZmaker,dtZmakedate,strZmakestatus,strZauthorizer,dtZauthdate,strZauthstatus, strKey1Accountno);
					strError = objPARTNERAccLevel.strError;
					return blnResult;
				}
				catch
				{
					throw;
				}
			}
			/// <summary>
			/// Same column list, with strKey1Comcode as the only key argument.
			/// </summary>
			public bool UpdateByPkComcode(long intRecno,string strComcode,string strAccountno,string strPncode,string strPnpayType,string strPntax,string strPntaxType,string strPnnameTh,string strPnnameEn,string strPnaddress1,string strPnaddress2,string strPnaddress3,string strAltwhtname,string strAltwhtaddress1,string strAltwhtaddress2,string strAltwhtaddress3,string strPnemail,string strPnfax,string strPnmobile,string strPnadvice,string strProductcode,string strPnbank,string strPnacc,string strPncharge,string strPnlocation,string strPndelivery,string strPnexchangedocs,string strRemark,string strZmaker,DateTime dtZmakedate,string strZmakestatus,string strZauthorizer,DateTime dtZauthdate,string strZauthstatus, string strKey1Comcode)
			{
				strError = "";
				try
				{
					bool blnResult = objPARTNERAccLevel.UpdateByPkComcode(intRecno,strComcode,strAccountno,strPncode,strPnpayType,strPntax,strPntaxType,strPnnameTh,strPnnameEn,strPnaddress1,strPnaddress2,strPnaddress3,strAltwhtname,strAltwhtaddress1,strAltwhtaddress2,strAltwhtaddress3,strPnemail,strPnfax,strPnmobile,strPnadvice,strProductcode,strPnbank,strPnacc,strPncharge,strPnlocation,strPndelivery,strPnexchangedocs,strRemark,strZmaker,dtZmakedate,strZmakestatus,strZauthorizer,dtZauthdate,strZauthstatus, strKey1Comcode);
					strError = objPARTNERAccLevel.strError;
					return blnResult;
				}
				catch
				{
					throw;
				}
			}
			/// <summary>
			/// Takes the same column list as Insert and no separate key arguments; which rows the
			/// values reach is left to the data layer.
			/// </summary>
			public bool UpdateByIx(long intRecno,string strComcode,string strAccountno,string strPncode,string strPnpayType,string strPntax,string strPntaxType,string strPnnameTh,string strPnnameEn,string strPnaddress1,string strPnaddress2,string strPnaddress3,string strAltwhtname,string strAltwhtaddress1,string strAltwhtaddress2,string strAltwhtaddress3,string strPnemail,string strPnfax,string strPnmobile,string strPnadvice,string strProductcode,string strPnbank,string strPnacc,string strPncharge,string strPnlocation,string strPndelivery,string strPnexchangedocs,string strRemark,string strZmaker,DateTime dtZmakedate,string strZmakestatus,string strZauthorizer,DateTime dtZauthdate,string strZauthstatus)
			{
				strError = "";
				try
				{
					// Swapping two string arguments here compiles silently, so the order must
					// match dlPARTNERAccLevel.UpdateByIx parameter by parameter.
					bool blnResult = objPARTNERAccLevel.UpdateByIx(intRecno,strComcode,strAccountno,strPncode,strPnpayType,strPntax,strPntaxType,strPnnameTh,strPnnameEn,strPnaddress1,strPnaddress2,strPnaddress3,strAltwhtname,strAltwhtaddress1,strAltwhtaddress2,strAltwhtaddress3,strPnemail,strPnfax,strPnmobile,strPnadvice,strProductcode,strPnbank,strPnacc,strPncharge,strPnlocation,strPndelivery,strPnexchangedocs,strRemark,strZmaker,dtZmakedate,strZmakestatus,strZauthorizer,dtZauthdate,strZauthstatus);
					strError = objPARTNERAccLevel.strError;
					return blnResult;
				}
				catch
				{
					throw;
				}
			}
			/// <summary>
			/// Deletes by strComcode, strAccountno and strPncode together and returns the data
			/// layer's bool unchanged.
			/// </summary>
			public bool DeleteByPk(string strComcode,string strAccountno,string strPncode)
			{
				strError = "";
				try
				{
					bool blnResult = objPARTNERAccLevel.DeleteByPk(strComcode, strAccountno, strPncode);
					strError = objPARTNERAccLevel.strError;
					return blnResult;
				}			
				catch
				{
					throw;
				}
			}
			/// <summary>
			/// Passes strPncode alone; strError is read from the same data-layer object as every
			/// other method.
			/// </summary>
			public bool DeleteByPkPncode(string strPncode)
			{
				strError = "";
				try
				{
					bool blnResult = objPARTNERAccLevel.DeleteByPkPncode(strPncode);
					strError = objPARTNERAccLevel.strError;
					return blnResult;
				}			
				catch
				{
					throw;
				}
			}
			/// <summary>
			/// Passes strAccountno alone.
			/// </summary>
			public bool DeleteByPkAccountno(string strAccountno)
			{
				strError = "";
				try
				{
					bool blnResult = objPARTNERAccLevel.DeleteByPkAccountno(strAccountno);
					strError = objPARTNERAccLevel.strError;
					return blnResult;
				}			
				catch
				{
					throw;
				}
			}
			/// <summary>
			/// Passes strComcode alone; an exception from the data layer reaches the caller
			/// unchanged.
			/// </summary>
			public bool DeleteByPkComcode(string strComcode)
			{
				strError = "";
				try
				{
					bool blnResult = objPARTNERAccLevel.DeleteByPkComcode(strComcode);
					strError = objPARTNERAccLevel.strError;
					return blnResult;
				}			
				catch
				{
					throw;
				}
			}
		}
}
