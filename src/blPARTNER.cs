/*
 * Extends _blPARTNER with more pass-through calls to dlPARTNER that follow the same pattern: clear
 * the inherited strError, call the data-layer method, copy its strError back, return the result,
 * and rethrow any exception. The new Insert, UpdateByIx and SelectByPk have different parameter
 * lists from the inherited ones, so they are overloads and both versions stay callable. This class
 * declares its own private objPARTNER and blDataTable, separate from the base class's private
 * fields, so its methods and the inherited ones use two different dlPARTNER objects.
 */
using System;
using System.Data;
using IXREZO.Data;
namespace IXREZO.Business
{
	public class blPARTNER:_blPARTNER
	{
		/// <summary>
		/// A second dlPARTNER per instance: the base class's private objPARTNER is not visible
		/// here, so inherited methods keep using that one while the methods below use this one.
		/// </summary>
		private dlPARTNER objPARTNER = new dlPARTNER();
		private DataTable blDataTable = new DataTable();
		public blPARTNER()
		{
			// The base constructor has already called SetConfig with the same arguments before
			// this body runs, so constructing a blPARTNER calls it twice.
			_dlRootBase.SetConfig(_blRootBase.Provider,_blRootBase.WinAuthen,_blRootBase.Server,_blRootBase.DataBase,_blRootBase.UserId,_blRootBase.Password,_blRootBase.Culture);
		}
		~blPARTNER()
		{
		}
		/// <summary>
		/// Adds intComNo and intUserNo ahead of the same flag and seven strings that SelectAll
		/// takes, passing all of them through in order.
		/// </summary>
		public DataTable SelectAllRight(long intComNo, long intUserNo, bool bolEmpty, string strSelect, string strSearch, string strType, string strWhere, string strNarrowWide, string strSortField, string strOrder)
		{
			strError = "";
			blDataTable = new DataTable();
			try
			{
				blDataTable = objPARTNER.SelectAllRight(intComNo, intUserNo, bolEmpty,strSelect,strSearch,strType,strWhere,strNarrowWide,strSortField,strOrder);
				strError = objPARTNER.strError;
				return blDataTable;
			}
			catch
			{
				throw;
			}			
		}
		public DataTable SelectCorpID(long intComNo, long intUserNo)
		{
			strError = "";
			blDataTable = new DataTable();
			try
			{
				blDataTable = objPARTNER.SelectCorpID(intComNo, intUserNo);
				strError = objPARTNER.strError;
				return blDataTable;
			}
			catch
			{
				throw;
			}			
		}
		/// <summary>
		/// Same as the inherited Insert but without intRecno at the front.
		/// </summary>
		public int Insert(string strComcode,string strPncode,string strPnpayType,string strPntax,string strPntaxType,string strPnnameTh,string strPnnameEn,string strPnaddress1,string strPnaddress2,string strPnaddress3,string strAltwhtname,string strAltwhtaddress1,string strAltwhtaddress2,string strAltwhtaddress3,string strPnemail,string strPnfax,string strPnmobile,string strPnadvice,string strProductcode,string strPnbank,string strPnacc,string strPncharge,string strPnlocation,string strPndelivery,string strPnexchangedocs,string strRemark,string strZmaker,DateTime dtZmakedate,string strZmakestatus,string strZauthorizer,DateTime dtZauthdate,string strZauthstatus)
		{
			strError = "";
			try
			{
				int intResult = objPARTNER.Insert(strComcode,strPncode,strPnpayType,strPntax,strPntaxType,strPnnameTh,strPnnameEn,strPnaddress1,strPnaddress2,strPnaddress3,strAltwhtname,strAltwhtaddress1,strAltwhtaddress2,strAltwhtaddress3,strPnemail,strPnfax,strPnmobile,strPnadvice,strProductcode,strPnbank,strPnacc,strPncharge,strPnlocation,strPndelivery,strPnexchangedocs,strRemark,strZmaker,dtZmakedate,strZmakestatus,strZauthorizer,dtZauthdate,strZauthstatus);
				strError = objPARTNER.strError;
				return intResult;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Here the long is not a leading argument; it comes last as intKey1Recno, after the column
		/// values, which start at strPncode with no strComcode.
		/// </summary>
		public bool UpdateByIx(string strPncode,string strPnpayType,string strPntax,string strPntaxType,string strPnnameTh,string strPnnameEn,string strPnaddress1,string strPnaddress2,string strPnaddress3,string strAltwhtname,string strAltwhtaddress1,string strAltwhtaddress2,string strAltwhtaddress3,string strPnemail,string strPnfax,string strPnmobile,string strPnadvice,string strProductcode,string strPnbank,string strPnacc,string strPncharge,string strPnlocation,string strPndelivery,string strPnexchangedocs,string strRemark,string strZmaker,DateTime dtZmakedate,string strZmakestatus,string strZauthorizer,DateTime dtZauthdate,string strZauthstatus,long intKey1Recno)
		{
			strError = "";
			try
			{
				bool blnResult = objPARTNER.UpdateByIx(strPncode,strPnpayType,strPntax,strPntaxType,strPnnameTh,strPnnameEn,strPnaddress1,strPnaddress2,strPnaddress3,strAltwhtname,strAltwhtaddress1,strAltwhtaddress2,strAltwhtaddress3,strPnemail,strPnfax,strPnmobile,strPnadvice,strProductcode,strPnbank,strPnacc,strPncharge,strPnlocation,strPndelivery,strPnexchangedocs,strRemark,strZmaker,dtZmakedate,strZmakestatus,strZauthorizer,dtZauthdate,strZauthstatus,intKey1Recno);
				strError = objPARTNER.strError;
				return blnResult;
			}
			catch
			{
				throw;
			}
		}
		public DataTable SelectByPk(long intRecno)
		{
			strError = "";
			blDataTable = new DataTable();
			try
			{
			blDataTable = objPARTNER.SelectByPk(intRecno);
			strError = objPARTNER.strError;
			return blDataTable;
			}
			catch
			{
			throw;
			}
		}
		/// <summary>
		/// Passes intRecno alone to dlPARTNER.DeleteByIxRecNo and returns its bool unchanged.
		/// </summary>
		public bool DeleteByIxRecNo(long intRecno)
			{
				strError = "";
				try
				{
					bool blnResult = objPARTNER.DeleteByIxRecNo(intRecno);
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
