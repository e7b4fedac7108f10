/*
 * Passes insert, count, select, update and delete calls through to a dlPARTNER data-layer object,
 * and hands back its results along with the error text it reports. Each public method follows one
 * pattern: set strError to the empty string, call the data-layer method of the same name with the
 * arguments unchanged, copy the data layer's strError back, and return the data layer's result as
 * is. An exception from the data layer is rethrown without change and leaves strError empty. The
 * constructor copies settings from _blRootBase into _dlRootBase.
 */
using System;
using System.Data;
using IXREZO.Data;
namespace IXREZO.Business
{
		public class _blPARTNER
		{
			/// <summary>
			/// Error text from the latest call. Each method sets it to the empty string first and
			/// fills it from the data layer only after a normal return, so a caller must read it
			/// before making the next call on this instance.
			/// </summary>
			public string strError;
			/// <summary>
			/// Created by a field initializer, which C# runs before the constructor body, so this
			/// object already exists when SetConfig is called below. Every method in this class
			/// uses this one object.
			/// </summary>
			private dlPARTNER objPARTNER = new dlPARTNER();
			/// <summary>
			/// Shared result table. Each select points it at a new table, then replaces it with the
			/// table the data layer returns. A table returned earlier is left as it is, so a caller
			/// that kept it keeps its rows when the next select on this instance begins.
			/// </summary>
			private DataTable blDataTable = new DataTable();
			public _blPARTNER()
			{
				// Pushes the Provider, WinAuthen, Server, DataBase, UserId, Password and Culture
				// values held by _blRootBase into _dlRootBase. Each new instance repeats this, so
				// the values _blRootBase holds at construction time are the ones passed on.
				_dlRootBase.SetConfig(_blRootBase.Provider,_blRootBase.WinAuthen,_blRootBase.Server,_blRootBase.DataBase,_blRootBase.UserId,_blRootBase.Password,_blRootBase.Culture);
			}
			~_blPARTNER()
			{
			}
			/// <summary>
			/// Returns the int from dlPARTNER.Insert unchanged; what a given value means is decided
			/// by the data layer.
			/// </summary>
			public int Insert(long intRecno, string strComcode,string strPncode,string strPnpayType,string strPntax,string strPntaxType,string strPnnameTh,string strPnnameEn,string strPnaddress1,string strPnaddress2,string strPnaddress3,string strAltwhtname,string strAltwhtaddress1,string strAltwhtaddress2,string strAltwhtaddress3,string strPnemail,string strPnfax,string strPnmobile,string strPnadvice,string strProductcode,string strPnbank,string strPnacc,string strPncharge,string strPnlocation,string strPndelivery,string strPnexchangedocs,string strRemark,string strZmaker,DateTime dtZmakedate,string strZmakestatus,string strZauthorizer,DateTime dtZauthdate,string strZauthstatus)
			{
				strError = "";
				try
				{
					// The arguments are positional and nearly all strings, so swapping two of them
					// still compiles; this order has to match the data layer's parameter list
					// exactly.
					int intResult = objPARTNER.Insert(intRecno, strComcode,strPncode,strPnpayType,strPntax,strPntaxType,strPnnameTh,strPnnameEn,strPnaddress1,strPnaddress2,strPnaddress3,strAltwhtname,strAltwhtaddress1,strAltwhtaddress2,strAltwhtaddress3,strPnemail,strPnfax,strPnmobile,strPnadvice,strProductcode,strPnbank,strPnacc,strPncharge,strPnlocation,strPndelivery,strPnexchangedocs,strRemark,strZmaker,dtZmakedate,strZmakestatus,strZauthorizer,dtZauthdate,strZauthstatus);
					// Reached only when the data layer returns normally; if it throws, this copy
					// is skipped and strError stays empty.
					strError = objPARTNER.strError;
					return intResult;
				}
				catch
				{
					// A bare throw rethrows the caught exception with its original stack trace;
					// nothing is logged or wrapped here.
					throw;
				}
			}
			public int SelectCount()
			{
				strError = "";
				try
				{
					// The count is returned exactly as the data layer gives it; a failure shows up
					// through strError or an exception, not through any check made here.
					int intResult = objPARTNER.SelectCount();
					strError = objPARTNER.strError;
					return intResult;
				}
				catch
				{
					throw;
				}
			}		
			/// <summary>
			/// Passes the bolEmpty flag and the seven filter, search and sort strings through
			/// without checking them, so how null or empty values are treated is decided in the
			/// data layer.
			/// </summary>
			public DataTable SelectAll(bool bolEmpty, string strSelect, string strSearch, string strType, string strWhere, string strNarrowWide, string strSortField, string strOrder)
			{
				strError = "";
				// Replaced before the call, so if the data layer throws, the field holds an empty
				// table and the table already handed out by this instance keeps its rows.
				blDataTable = new DataTable();
				try
				{
					// blDataTable and the return value are the same table object from the data
					// layer, so the caller and this instance point at one table until the next
					// select replaces the field.
					blDataTable = objPARTNER.SelectAll(bolEmpty, strSelect, strSearch, strType, strWhere, strNarrowWide, strSortField, strOrder);
					strError = objPARTNER.strError;
					return blDataTable;
				}
				catch
				{
					throw;
				}			
			}
			/// <summary>
			/// Overload with no filter or sort arguments; it resets strError and blDataTable and
			/// rethrows in the same way as the overload above.
			/// </summary>
			public DataTable SelectAll()
			{
				strError = "";
				blDataTable = new DataTable();
				try
				{
					blDataTable = objPARTNER.SelectAll();
					strError = objPARTNER.strError;
					return blDataTable;
				}
				catch
				{
					throw;
				}
			}
			/// <summary>
			/// Selects by strComcode and strPncode together; SelectByPkPncode and SelectByPkComcode
			/// below follow the same flow but each pass only one of these values.
			/// </summary>
			public DataTable SelectByPk(string strComcode,string strPncode)
		{
			strError = "";
			blDataTable = new DataTable();
			try
			{
			blDataTable = objPARTNER.SelectByPk(strComcode, strPncode);
			strError = objPARTNER.strError;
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
			blDataTable = objPARTNER.SelectByPkPncode(strPncode);
			strError = objPARTNER.strError;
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
			blDataTable = objPARTNER.SelectByPkComcode(strComcode);
			strError = objPARTNER.strError;
			return blDataTable;
			}
			catch
			{
			throw;
			}
		}
			/// <summary>
			/// Takes every column value first, then strKey1Comcode and strKey2Pncode, and passes
			/// them on in that order, so the key values travel apart from the new strComcode and
			/// strPncode values. The bool from the data layer is returned unchanged.
			/// </summary>
			public bool UpdateByPk(long intRecno,string strComcode,string strPncode,string strPnpayType,string strPntax,string strPntaxType,string strPnnameTh,string strPnnameEn,string strPnaddress1,string strPnaddress2,string strPnaddress3,string strAltwhtname,string strAltwhtaddress1,string strAltwhtaddress2,string strAltwhtaddress3,string strPnemail,string strPnfax,string strPnmobile,string strPnadvice,string strProductcode,string strPnbank,string strPnacc,string strPncharge,string strPnlocation,string strPndelivery,string strPnexchangedocs,string strRemark,string strZmaker,DateTime dtZmakedate,string strZmakestatus,string strZauthorizer,DateTime dtZauthdate,string strZauthstatus, string strKey1Comcode, string strKey2Pncode)
			{
				strError = "";
				try
				{
					bool blnResult = objPARTNER.UpdateByPk(intRecno,strComcode,strPncode,strPnpayType,strPntax,strPntaxType,strPnnameTh,strPnnameEn,strPnaddress1,strPnaddress2,strPnaddress3,strAltwhtname,strAltwhtaddress1,strAltwhtaddress2,strAltwhtaddress3,strPnemail,strPnfax,strPnmobile,strPnadvice,strProductcode,strPnbank,strPnacc,strPncharge,strPnlocation,strPndelivery,strPnexchangedocs,strRemark,strZmaker,dtZmakedate,strZmakestatus,strZauthorizer,dtZauthdate,strZauthstatus, strKey1Comcode, strKey2Pncode);
					strError = objPARTNER.strError;
					return blnResult;
				}
				catch
				{
					throw;
				}
			}
			/// <summary>
			/// Like UpdateByPk but with strKey1Pncode as the only key argument after the column
			/// values.
			/// </summary>
			public bool UpdateByPkPncode(long intRecno,string strComcode,string strPncode,string strPnpayType,string strPntax,string strPntaxType,string strPnnameTh,string strPnnameEn,string strPnaddress1,string strPnaddress2,string strPnaddress3,string strAltwhtname,string strAltwhtaddress1,string strAltwhtaddress2,string strAltwhtaddress3,string strPnemail,string strPnfax,string strPnmobile,string strPnadvice,string strProductcode,string strPnbank,string strPnacc,string strPncharge,string strPnlocation,string strPndelivery,string strPnexchangedocs,string strRemark,string strZmaker,DateTime dtZmakedate,string strZmakestatus,string strZauthorizer,DateTime dtZauthdate,string strZauthstatus, string strKey1Pncode)
			{
				strError = "";
				try
				{
					bool blnResult = objPARTNER.UpdateByPkPncode(intRecno,strComcode,strPncode,strPnpayType,strPntax,strPntaxType,strPnnameTh,strPnnameEn,strPnaddress1,strPnaddress2,strPnaddress3,strAltwhtname,strAltwhtaddress1,strAltwhtaddress2,strAltwhtaddress3,strPnemail,strPnfax,strPnmobile,strPnadvice,strProductcode,strPnbank,strPnacc,strPncharge,strPnlocation,strPndelivery,strPnexchangedocs,strRemark,strZmaker,dtZmakedate,strZmakestatus,strZauthorizer,dtZauthdate,strZauthstatus, strKey1Pncode);
					strError = objPARTNER.strError;
					return blnResult;
				}
				catch
				{
					throw;
				}
			}
			/// <summary>
			/// Like UpdateByPk but with strKey1Comcode as the only key argument.
			/// </summary>
			public bool UpdateByPkComcode(long intRecno,string strComcode,string strPncode,string strPnpayType,string strPntax,string strPntaxType,string strPnnameTh,string strPnnameEn,string strPnaddress1,string strPnaddress2,string strPnaddress3,string strAltwhtname,string strAltwhtaddress1,string strAltwhtaddress2,string strAltwhtaddress3,string strPnemail,string strPnfax,string strPnmobile,string strPnadvice,string strProductcode,string strPnbank,string strPnacc,string strPncharge,string strPnlocation,string strPndelivery,string strPnexchangedocs,string strRemark,string strZmaker,DateTime dtZmakedate,string strZmakestatus,string strZauthorizer,DateTime dtZauthdate,string strZauthstatus, string strKey1Comcode)
			{
				strError = "";
				try
				{
					bool blnResult = objPARTNER.UpdateByPkComcode(intRecno,strComcode,strPncode,strPnpayType,strPntax,strPntaxType,strPnnameTh,strPnnameEn,strPnaddress1,strPnaddress2,strPnaddress3,strAltwhtname,strAltwhtaddress1,strAltwhtaddress2,strAltwhtaddress3,strPnemail,strPnfax,strPnmobile,strPnadvice,strProductcode,strPnbank,strPnacc,strPncharge,strPnlocation,strPndelivery,strPnexchangedocs,strRemark,strZmaker,dtZmakedate,strZmakestatus,strZauthorizer,dtZauthdate,strZauthstatus, strKey1Comcode);
					strError = objPARTNER.strError;
					return blnResult;
				}
				catch
				{
					throw;
				}
			}
			/// <summary>
			/// Takes the same column list as Insert and no separate key arguments; the data layer
			/// decides which row or rows the values are applied to.
			/// </summary>
			public bool UpdateByIx(long intRecno,string strComcode,string strPncode,string strPnpayType,string strPntax,string strPntaxType,string strPnnameTh,string strPnnameEn,string strPnaddress1,string strPnaddress2,string strPnaddress3,string strAltwhtname,string strAltwhtaddress1,string strAltwhtaddress2,string strAltwhtaddress3,string strPnemail,string strPnfax,string strPnmobile,string strPnadvice,string strProductcode,string strPnbank,string strPnacc,string strPncharge,string strPnlocation,string strPndelivery,string strPnexchangedocs,string strRemark,string strZmaker,DateTime dtZmakedate,string strZmakestatus,string strZauthorizer,DateTime dtZauthdate,string strZauthstatus)
			{
				strError = "";
				try
				{
					bool blnResult = objPARTNER.UpdateByIx(intRecno,strComcode,strPncode,strPnpayType,strPntax,strPntaxType,strPnnameTh,strPnnameEn,strPnaddress1,strPnaddress2,strPnaddress3,strAltwhtname,strAltwhtaddress1,strAltwhtaddress2,strAltwhtaddress3,strPnemail,strPnfax,strPnmobile,strPnadvice,strProductcode,strPnbank,strPnacc,strPncharge,strPnlocation,strPndelivery,strPnexchangedocs,strRemark,strZmaker,dtZmakedate,strZmakestatus,strZauthorizer,dtZauthdate,strZauthstatus);
					strError = objPARTNER.strError;
					return blnResult;
				}
				catch
				{
					throw;
				}
			}
			/// <summary>
			/// Deletes by strComcode and strPncode together and returns the data layer's bool
			/// unchanged; the two methods below each pass only one of these values.
			/// </summary>
			public bool DeleteByPk(string strComcode,string strPncode)
			{
				strError = "";
				try
				{
					bool blnResult = objPARTNER.DeleteByPk(strComcode, strPncode);
					strError = objPARTNER.strError;
					return blnResult;
				}			
				catch
				{
					throw;
				}
			}
			public bool DeleteByPkPncode(string strPncode)
			{
				strError = "";
				try
				{
					bool blnResult = objPARTNER.DeleteByPkPncode(strPncode);
					strError = objPARTNER.strError;
					return blnResult;
				}			
				catch
				{
					throw;
				}
			}
			public bool DeleteByPkComcode(string strComcode)
			{
				strError = "";
				try
				{
					bool blnResult = objPARTNER.DeleteByPkComcode(strComcode);
					strError = objPARTNER.strError;
					return blnResult;
				}			
				catch
				{
					throw;
				}
			}
		}
}
