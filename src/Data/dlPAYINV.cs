/*
 * Stores the invoices of a payment transaction in payinv and can apply a whole edited DataTable of
 * them through one ExecuteTrans call. InvoiceSteps turns each added, modified or deleted row into
 * an SQL statement and its values. It uses InvoiceValues to lay out a row in Columns order with
 * the transaction number first. Trans_Insert_Update_Delete hands that sequence to ExecuteTrans.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace IXREZO.Data
{
    /// <summary>
    /// Invoices (table PAYINV), each of the transaction TXNNO.
    /// </summary>
    public class dlPAYINV : _dlRootBase
    {
        /// <summary>
        /// txnno leads the list because InvoiceValues puts the transaction number first; invno is
        /// kept out and named to InsertIdentity instead.
        /// </summary>
        const string Columns = "txnno, invoiceno, invamount, invdate, invdesc, pono, vatamount, whtamount, printlanguage";

        public dlPAYINV()
            : base("payinv")
        {
        }

        public long Insert(long intTxnno, string strInvoiceno, decimal decInvamount, DateTime dtInvdate, string strInvdesc, string strPono, decimal decVatamount, decimal decWhtamount, string strPrintlanguage)
        {
            return InsertIdentity(Columns, "invno", intTxnno, strInvoiceno, decInvamount, dtInvdate, strInvdesc, strPono, decVatamount, decWhtamount, strPrintlanguage);
        }

        /// <summary>
        /// SelectByPk and its three siblings are the same invno lookup under four names, as are the
        /// four updates and the four deletes.
        /// </summary>
        public DataTable SelectByPk(long intInvno)
        {
            return SelectBy("invno", intInvno);
        }

        public DataTable SelectByPkInvno(long intInvno)
        {
            return SelectBy("invno", intInvno);
        }

        public DataTable SelectByIx(long intInvno)
        {
            return SelectBy("invno", intInvno);
        }

        public DataTable SelectByIxInvno(long intInvno)
        {
            return SelectBy("invno", intInvno);
        }

        public bool UpdateByPk(long intTxnno, string strInvoiceno, decimal decInvamount, DateTime dtInvdate, string strInvdesc, string strPono, decimal decVatamount, decimal decWhtamount, string strPrintlanguage, long intKey1Invno)
        {
            return UpdateBy(Columns, "invno", intTxnno, strInvoiceno, decInvamount, dtInvdate, strInvdesc, strPono, decVatamount, decWhtamount, strPrintlanguage, intKey1Invno);
        }

        public bool UpdateByPkInvno(long intTxnno, string strInvoiceno, decimal decInvamount, DateTime dtInvdate, string strInvdesc, string strPono, decimal decVatamount, decimal decWhtamount, string strPrintlanguage, long intKey1Invno)
        {
            return UpdateBy(Columns, "invno", intTxnno, strInvoiceno, decInvamount, dtInvdate, strInvdesc, strPono, decVatamount, decWhtamount, strPrintlanguage, intKey1Invno);
        }

        public bool UpdateByIx(long intTxnno, string strInvoiceno, decimal decInvamount, DateTime dtInvdate, string strInvdesc, string strPono, decimal decVatamount, decimal decWhtamount, string strPrintlanguage, long intKey1Invno)
        {
            return UpdateBy(Columns, "invno", intTxnno, strInvoiceno, decInvamount, dtInvdate, strInvdesc, strPono, decVatamount, decWhtamount, strPrintlanguage, intKey1Invno);
        }

        public bool UpdateByIxInvno(long intTxnno, string strInvoiceno, decimal decInvamount, DateTime dtInvdate, string strInvdesc, string strPono, decimal decVatamount, decimal decWhtamount, string strPrintlanguage, long intKey1Invno)
        {
            return UpdateBy(Columns, "invno", intTxnno, strInvoiceno, decInvamount, dtInvdate, strInvdesc, strPono, decVatamount, decWhtamount, strPrintlanguage, intKey1Invno);
        }

        public bool DeleteByPk(long intInvno)
        {
            return DeleteBy("invno", intInvno);
        }

        public bool DeleteByPkInvno(long intInvno)
        {
            return DeleteBy("invno", intInvno);
        }

        public bool DeleteByIx(long intInvno)
        {
            return DeleteBy("invno", intInvno);
        }

        public bool DeleteByIxInvno(long intInvno)
        {
            return DeleteBy("invno", intInvno);
        }

        public DataTable SelectByIxTxnNo(long intTxnNo)
        {
            // Looks up by the parent transaction number, so several invoice rows can come back.
            return SelectBy("txnno", intTxnNo);
        }

        public bool Trans_Insert_Update_Delete(long intTxnno, DataTable dtINV)
        {
            // Each inserted or updated statement gets intTxnno as its txnno, whatever TXNNO the
            // row itself holds, so the whole table is tied to this one transaction.
            return ExecuteTrans(InvoiceSteps(intTxnno, dtINV));
        }

        /// <summary>
        /// Read while the transaction runs, one statement for each row by its RowState: an added
        /// row is inserted for intTxnno, a modified one updated by its INVNO, a deleted one
        /// deleted by its original INVNO. Unchanged rows are left.
        /// </summary>
        static IEnumerable<(string, object[])> InvoiceSteps(long intTxnno, DataTable dtINV)
        {
            foreach (DataRow drINV in dtINV.Rows)
            {
                if (drINV.RowState == DataRowState.Added)
                {
                    // InsertSql is given the same table name and Columns, so the nine values from
                    // InvoiceValues line up with the nine columns.
                    yield return (InsertSql("payinv", Columns), InvoiceValues(intTxnno, drINV));
                }
                else if (drINV.RowState == DataRowState.Modified)
                {
                    // The current INVNO goes after the nine column values as the tenth, the key,
                    // in the same values-then-key order UpdateBy uses.
                    yield return (UpdateSql("payinv", Columns, "invno"), [.. InvoiceValues(intTxnno, drINV), drINV["INVNO"]]);
                }
                else if (drINV.RowState == DataRowState.Deleted)
                {
                    // ADO.NET throws DeletedRowInaccessibleException when the current values of a
                    // deleted row are read, so the key comes from the Original version.
                    yield return ("DELETE FROM payinv WHERE invno = $1", new object[] { drINV["INVNO", DataRowVersion.Original] });
                }
            }
        }

        static object[] InvoiceValues(long intTxnno, DataRow drINV)
        {
            // Each named column must exist in the row's table; otherwise the DataRow indexer
            // throws ArgumentException while the steps are being read.
            return new object[] { intTxnno, drINV["INVOICENO"], drINV["INVAMOUNT"], drINV["INVDATE"], drINV["INVDESC"], drINV["PONO"], drINV["VATAMOUNT"], drINV["WHTAMOUNT"], drINV["PRINTLANGUAGE"] };
        }
    }
}
