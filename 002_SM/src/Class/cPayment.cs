/*
 * Holds one fee payment's fields for a student and, through the obsolete
 * Payment_Details_Monthly_IUD, inserts, updates or deletes a monthly or term payment inside one
 * OleDb transaction. The method finds the student's PaymentDetails header with PaymentMode 2 for
 * the session and class, then keeps its running totals in step. An update first subtracts the old
 * installment's amounts and deletes its child rows, then adds the new amounts and re-inserts the
 * rows under the same InstId. Checked items in two ListViews supply the month and other-fee rows.
 * Callers set the properties first, since every statement reads them.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace SM.Class
{
	public partial class cPayment : cEntity
	{
		private DateTime m_InstallmentDate;

		private DateTime m_ChequeDate;

		private DateTime m_PayDate;

		private double m_RoundOff;

		private bool m_IsRoundOff;

		private double _valuedifference;

		private bool _feecompleted;

		private int _wd_id;

		private int _wd_type;

		private string _ifsccode;

		private string _accountname;

		private int _accounttype;

		private bool _isbeneficiary;

		private bool m_IsTerm;

		private string m_ReferenceNo;

		private bool m_Flag;

		private bool m_Flag2;

		private DateTime m_FromDate;

		private DateTime m_ToDate;

		private string m_Text;

		private int m_PayID;

		private int m_ClassId;

		private int m_StudId;

		private double m_Fees;

		private double m_TaxAmount;

		private double m_ClassFees;

		private int m_NoOfInst;

		private double m_RemainingAmount;

		private double m_OutstandingPaid;

		private double m_LateFee;

		private int m_PaymentMode;

		private int m_SectionId;

		private int m_InstId;

		private double m_StudPay;

		private bool m_ByCheque;

		private string m_ChequeNo;

		private string m_BankName;

		private string m_BankAddress;

		private float m_TaxPercent;

		private string m_Remarks;

		private double m_Discount;

		private string m_ReceiptNo;

		private string m_ProvReceipt;

		private int m_OtherFeesId;

		private int m_RefundId;

		private double m_Amount;

		private int m_MonthId;

		private string m_PayMode;

		private int m_UserId;

		private int m_paymonthid;

		private int m_payyear;

		private string m_paymonthname;

		/// <summary>
		/// Holds the checked month item's text, which is bound as the MonthName parameter of the
		/// month and monthly other-fee inserts.
		/// </summary>
		private string sMonth;

		private int m_IncomeId;

		private int m_IncomeTypeId;

		private bool dd;

		private int m_BankId;

		private string m_ACNo;

		private string m_Status;

		private string m_Branch;

		private DateTime de;

		private DateTime df;

		private string dg;

		private string _cbfno;

		private string _receivedby;

		private DataTable dtBankLedger;

		//PaymentDetails.PaymentMode: 0 installments, 1 other (annual) fees, 2 monthly or term fees
		public enum PaymentModes
		{
			Installment = 0,
			OtherFees = 1,
			Monthly = 2
		}

		//ClassFees.FeesType: 1 paid in installments, 2 paid month by month
		public enum ClassType
		{
			Installment = 1,
			Monthly = 2
		}

		public int PayId
		{
			get
			{
				return this.m_PayID;
			}
			set
			{
				this.m_PayID = value;
			}
		}

		public int ClassId
		{
			get
			{
				return this.m_ClassId;
			}
			set
			{
				this.m_ClassId = value;
			}
		}

		public int StudId
		{
			get
			{
				return this.m_StudId;
			}
			set
			{
				this.m_StudId = value;
			}
		}

		public double Fees
		{
			get
			{
				return this.m_Fees;
			}
			set
			{
				this.m_Fees = value;
			}
		}

		public double TaxAmount
		{
			get
			{
				return this.m_TaxAmount;
			}
			set
			{
				this.m_TaxAmount = value;
			}
		}

		public double ClassFees
		{
			get
			{
				return this.m_ClassFees;
			}
			set
			{
				this.m_ClassFees = value;
			}
		}

		public int NoOfInst
		{
			get
			{
				return this.m_NoOfInst;
			}
			set
			{
				this.m_NoOfInst = value;
			}
		}

		public double RemainingAmount
		{
			get
			{
				return this.m_RemainingAmount;
			}
			set
			{
				this.m_RemainingAmount = value;
			}
		}

		public double OutstandingPaid
		{
			get
			{
				return this.m_OutstandingPaid;
			}
			set
			{
				this.m_OutstandingPaid = value;
			}
		}

		public double RoundOff
		{
			get
			{
				return this.m_RoundOff;
			}
			set
			{
				this.m_RoundOff = value;
			}
		}

		public bool IsRoundOff
		{
			get
			{
				return this.m_IsRoundOff;
			}
			set
			{
				this.m_IsRoundOff = value;
			}
		}

		public double LateFee
		{
			get
			{
				return this.m_LateFee;
			}
			set
			{
				this.m_LateFee = value;
			}
		}

		public int PaymentMode
		{
			get
			{
				return this.m_PaymentMode;
			}
			set
			{
				this.m_PaymentMode = value;
			}
		}

		public int SectionId
		{
			get
			{
				return this.m_SectionId;
			}
			set
			{
				this.m_SectionId = value;
			}
		}

		public int InstId
		{
			get
			{
				return this.m_InstId;
			}
			set
			{
				this.m_InstId = value;
			}
		}

		public double StudPay
		{
			get
			{
				return this.m_StudPay;
			}
			set
			{
				this.m_StudPay = value;
			}
		}

		public bool ByCheque
		{
			get
			{
				return this.m_ByCheque;
			}
			set
			{
				this.m_ByCheque = value;
			}
		}

		public string ChequeNo
		{
			get
			{
				return this.m_ChequeNo;
			}
			set
			{
				this.m_ChequeNo = value;
			}
		}

		public string BankName
		{
			get
			{
				return this.m_BankName;
			}
			set
			{
				this.m_BankName = value;
			}
		}

		public string BankAddress
		{
			get
			{
				return this.m_BankAddress;
			}
			set
			{
				this.m_BankAddress = value;
			}
		}

		public DateTime InstallmentDate
		{
			get
			{
				return this.m_InstallmentDate;
			}
			set
			{
				this.m_InstallmentDate = value;
			}
		}

		public float TaxPercent
		{
			get
			{
				return this.m_TaxPercent;
			}
			set
			{
				this.m_TaxPercent = value;
			}
		}

		public string Remarks
		{
			get
			{
				return this.m_Remarks;
			}
			set
			{
				this.m_Remarks = value;
			}
		}

		public DateTime ChequeDate
		{
			get
			{
				return this.m_ChequeDate;
			}
			set
			{
				this.m_ChequeDate = value;
			}
		}

		public double Discount
		{
			get
			{
				return this.m_Discount;
			}
			set
			{
				this.m_Discount = value;
			}
		}

		public DateTime PayeDate
		{
			get
			{
				return this.m_PayDate;
			}
			set
			{
				this.m_PayDate = value;
			}
		}

		public string ReceiptNo
		{
			get
			{
				return this.m_ReceiptNo;
			}
			set
			{
				this.m_ReceiptNo = value;
			}
		}

		public string ProvReceipt
		{
			get
			{
				return this.m_ProvReceipt;
			}
			set
			{
				this.m_ProvReceipt = value;
			}
		}

		public int OtherFeesId
		{
			get
			{
				return this.m_OtherFeesId;
			}
			set
			{
				this.m_OtherFeesId = value;
			}
		}

		public int RefundId
		{
			get
			{
				return this.m_RefundId;
			}
			set
			{
				this.m_RefundId = value;
			}
		}

		public double Amount
		{
			get
			{
				return this.m_Amount;
			}
			set
			{
				this.m_Amount = value;
			}
		}

		public int MonthId
		{
			get
			{
				return this.m_MonthId;
			}
			set
			{
				this.m_MonthId = value;
			}
		}

		public string PayMode
		{
			get
			{
				return this.m_PayMode;
			}
			set
			{
				this.m_PayMode = value;
			}
		}

		public int UserId
		{
			get
			{
				return this.m_UserId;
			}
			set
			{
				this.m_UserId = value;
			}
		}

		public int PayMonthId
		{
			get
			{
				return this.m_paymonthid;
			}
			set
			{
				this.m_paymonthid = value;
			}
		}

		public int PayYear
		{
			get
			{
				return this.m_payyear;
			}
			set
			{
				this.m_payyear = value;
			}
		}

		public string PayMonthName
		{
			get
			{
				return this.m_paymonthname;
			}
			set
			{
				this.m_paymonthname = value;
			}
		}

		public bool IsTerm
		{
			get
			{
				return this.m_IsTerm;
			}
			set
			{
				this.m_IsTerm = value;
			}
		}

		public string ReferenceNo
		{
			get
			{
				return this.m_ReferenceNo;
			}
			set
			{
				this.m_ReferenceNo = value;
			}
		}

		/// <summary>
		/// iOType picks the operation: 1 inserts, 2 updates and 3 deletes, as the message words
		/// chosen below show. Returns true only after the transaction commits, and false after a
		/// rollback.
		/// </summary>
		[Obsolete("Don't use this method")]
		public bool Payment_Details_Monthly_IUD(int iOType, ListView lvMonth, ListView lvOther)
		{
			this.GetData = new clsGetData();
			int iOtherFeesTotal = 0;
			bool bResult = false;
			bool bHeaderExists = false;
			string sDone = "Saved";
			string sDoing = "Saving";
			string sPaymentKind = "Monthly";
			// Only the wording of the success and error messages changes for term payments; the
			// SQL is the same.
			if (this.IsTerm)
			{
				sPaymentKind = "Term";
			}
			if (iOType == 1)
			{
				// A new payment takes fresh PayId and InstId values. When a header already exists,
				// PayId is replaced just below by that header's id, so the new installment joins
				// it rather than starting a second header.
				this.PayId = this.maxID.MaxID("PaymentDetails", "PayId");
				this.InstId = this.maxID.MaxID("InstallmentDetails", "InstId");
			}
			DataSet information = new DataSet();
			DataRow[] dataRowArray = null;
			// Returns one row per stored installment of the student's mode-2 payment in this
			// session and class. IIF with ISNULL turns a null Remaining or OutstandingPaid into 0,
			// so the header reversal below subtracts numbers.
			information = this.GetData.getInfo(string.Concat(new object[] { "SELECT pd.PayID, pd.StudID, pd.ClassID,id.InstId, id.StudPay, id.InstallmentAmount, id.ByCheque, id.ChequeNo, id.BankName, id.BankAddress, id.PayDate, id.ReceiptNo, id.taxAmount,id.taxpercent, id.provReceipt, id.Discount, id.ChequeDate, pd.PaymentMode,IIF(ISNULL(id.Remaining),0,id.Remaining) AS Remaining,IIF(ISNULL(id.OutstandingPaid),0,id.OutstandingPaid) AS OutstandingPaid,id.LateFee FROM PaymentDetails AS pd INNER JOIN InstallmentDetails AS id ON (pd.PayID = id.PayID AND pd.PaymentMode=2) WHERE pd.SessionId=", this.SESSION_ID, " AND pd.ClassId=", this.ClassId, " AND pd.StudId=", this.StudId }), "InstallmentDetails");
			if (information.Tables[0].Rows.Count > 0)
			{
				this.PayId = Convert.ToInt32(information.Tables[0].Rows[0]["PayId"]);
				bHeaderExists = true;
			}
			if (iOType == 2 | iOType == 3)
			{
				if (information.Tables[0].Rows.Count > 0)
				{
					// For update and delete the caller must already have set InstId. Select picks
					// that installment's stored row, whose amounts are taken back out of the
					// header below.
					dataRowArray = information.Tables[0].Select(string.Concat("InstId=", this.InstId));
				}
				if (iOType == 2)
				{
					sDone = "Updated";
					sDoing = "Updating";
				}
				if (iOType == 3)
				{
					sDone = "Deleted";
					sDoing = "Deleting";
				}
			}
			DataManager.GetConnection();
			OleDbCommand command = DataManager.getCommand();
			// Every statement below runs in this one transaction, so the header adjustments,
			// deletes and inserts are all committed or all rolled back.
			OleDbTransaction oleDbTransaction = DataManager.conn.BeginTransaction();
			command.Transaction = oleDbTransaction;
			try
			{
				// Each call adds or removes exactly one installment. The header count therefore
				// moves by 1: +1 on insert, -1 on delete, and -1 then +1 on update, a net change
				// of 0.
				this.NoOfInst = 1;
				// No header exists yet, so it is created holding just this installment's totals;
				// its remaining is counted less the outstanding it paid, as the updates below count it.
				if (!bHeaderExists)
				{
					this.sSQL = string.Concat(new object[] { "INSERT INTO PaymentDetails(PayId,StudId,ClassId,Fees,TaxAmount,ClassFee,NoOfInst,RemainingAmount,SectionId,Active,Remark,PaymentMode,SessionId) VALUES(", this.PayId, ",", this.StudId, ",", this.ClassId, ",'", this.Fees, "',", this.TaxAmount, ",", this.StudPay, ",1,", this.RemainingAmount - this.OutstandingPaid, ",", this.SectionId, ",1,?,", this.PaymentMode, ",", this.SESSION_ID, ")" });
					command.CommandText = this.sSQL;
					SetTextParameters(command, this.Remarks);
					command.ExecuteNonQuery();
				}
				else
				{
					if (iOType == 2 | iOType == 3)
					{
						if (dataRowArray.Length > 0)
						{
							// Reverses the old installment's share of the header. For example,
							// Fees 10000 with an old installment of 2500 drops to 7500, and the
							// update below then adds a new 3000 to reach 10500. RemainingAmount
							// drops by Remaining minus OutstandingPaid, for example 1000 - 200 =
							// 800, the same net value the insert added.
							this.sSQL = string.Concat(new object[] { "UPDATE PaymentDetails SET Fees=Fees-", dataRowArray[0]["InstallmentAmount"], ",TaxAmount=TaxAmount-", dataRowArray[0]["TaxAmount"], ", ClassFee=ClassFee-", dataRowArray[0]["StudPay"], ",NoOfInst=NoOfInst-", this.NoOfInst, ",RemainingAmount=RemainingAmount-(", dataRowArray[0]["Remaining"], "-", dataRowArray[0]["OutstandingPaid"], "),Remark=? WHERE StudId=", this.StudId, " AND ClassId=", this.ClassId, " AND SessionId=", this.SESSION_ID, " AND PayId=", this.PayId });
							command.CommandText = this.sSQL;
							SetTextParameters(command, this.Remarks);
							command.ExecuteNonQuery();
							// Keeps the old receipt number, so an updated installment is
							// re-inserted below under the receipt it already had.
							this.ReceiptNo = dataRowArray[0]["ReceiptNo"].ToString();
						}
						// Drops the parameters the previous statement bound, because the DELETE
						// statements below have no placeholders.
						command.Parameters.Clear();
						// Child rows are deleted for both update and delete. On update they are
						// all written again below with the same InstId.
						this.sSQL = string.Concat("DELETE FROM StudentsMonthFees WHERE InstId=", this.InstId);
						command.CommandText = this.sSQL;
						command.ExecuteNonQuery();
						this.sSQL = string.Concat("DELETE FROM StudentsOtherFees WHERE InstId=", this.InstId);
						command.CommandText = this.sSQL;
						command.ExecuteNonQuery();
						this.sSQL = string.Concat("DELETE FROM InstallmentDetails WHERE InstId=", this.InstId);
						command.CommandText = this.sSQL;
						command.ExecuteNonQuery();
						this.sSQL = string.Concat("DELETE FROM ClassWisePaymentDistrinbution WHERE InstId=", this.InstId);
						command.CommandText = this.sSQL;
						command.ExecuteNonQuery();
					}
					if (iOType == 1 | iOType == 2)
					{
						// Adds the new installment's amounts to the existing header. On an update
						// this follows the reversal above, so the header ends with the new figures
						// in place of the old ones.
						this.sSQL = string.Concat(new object[] { "UPDATE PaymentDetails SET Fees=Fees+", this.Fees, ",TaxAmount=TaxAmount+", this.TaxAmount, ", ClassFee=ClassFee+", this.StudPay, ",NoOfInst=NoOfInst+", this.NoOfInst, ",RemainingAmount=RemainingAmount+", this.RemainingAmount - this.OutstandingPaid, ",Remark=? WHERE StudId=", this.StudId, " AND ClassId=", this.ClassId, " AND SessionId=", this.SESSION_ID, " AND PayId=", this.PayId });
						command.CommandText = this.sSQL;
						SetTextParameters(command, this.Remarks);
						command.ExecuteNonQuery();
					}
				}
				if (iOType == 1)
				{
					command.Parameters.Clear();
					// Only a new payment advances the receipt counter; an update reuses the
					// receipt kept above.
					this.sSQL = string.Concat("UPDATE Configuration SET CurrentReceiptNo=CurrentReceiptNo+", 1);
					command.CommandText = this.sSQL;
					command.ExecuteNonQuery();
				}
				int iMonthCount = 0;
				if (iOType == 1 | iOType == 2)
				{
					IEnumerator enumerator = lvMonth.CheckedItems.GetEnumerator();
					try
					{
						while (enumerator.MoveNext())
						{
							ListViewItem current = (ListViewItem)enumerator.Current;
							// Each checked item's Name is its month id, its Tag the amount and its
							// Text the month name. A value that Convert.ToInt32 cannot parse
							// throws, and the catch then rolls back the whole save.
							this.MonthId = Convert.ToInt32(current.Name);
							int iMonthAmount = Convert.ToInt32(current.Tag);
							this.sMonth = current.Text;
							// Months with a zero or negative amount get no fee row.
							if (iMonthAmount <= 0)
							{
								continue;
							}
							// Dates are written as #MM/dd/yyyy#-style literals through
							// getSettings.get_set_Date_MMddyyyy, while the month name goes in as a
							// positional parameter.
							this.sSQL = string.Concat(new object[] { "INSERT INTO StudentsMonthFees(StudId,MonthId,MonthName,InstId,PayDate,PayId,Amount,ClassId,SessionId) VALUES(", this.StudId, ",", this.MonthId, ",?,", this.InstId, ",#", getSettings.get_set_Date_MMddyyyy(this.PayeDate.Date), "#,", this.PayId, ",", iMonthAmount, ",", this.ClassId, ",", this.SESSION_ID, ")" });
							command.CommandText = this.sSQL;
							SetTextParameters(command, this.sMonth);
							command.ExecuteNonQuery();
							iMonthCount++;
						}
					}
					finally
					{
						if (enumerator is IDisposable)
						{
							(enumerator as IDisposable).Dispose();
						}
					}
					IEnumerator otherEnumerator = lvOther.CheckedItems.GetEnumerator();
					try
					{
						while (otherEnumerator.MoveNext())
						{
							ListViewItem listViewItem = (ListViewItem)otherEnumerator.Current;
							this.OtherFeesId = Convert.ToInt32(listViewItem.Name);
							int iOtherFeeAmount = Convert.ToInt32(listViewItem.Tag);
							// An other-fee item whose ToolTipText is "Monthly" is charged once per
							// checked month. Any other item is charged once for the payment.
							if (listViewItem.ToolTipText != "Monthly")
							{
								// A one-off fee row takes its month id, month name and year from
								// PayMonthId, PayMonthName and PayYear as the caller set them.
								this.sSQL = string.Concat(new object[] { "INSERT INTO StudentsOtherFees(StudId,OtherFeesId,InstId,PayDate,PayId,Amount,ClassId,SessionId,MonthID,MonthName,PayYear) VALUES(", this.StudId, ",", this.OtherFeesId, ",", this.InstId, ",#", getSettings.get_set_Date_MMddyyyy(this.PayeDate.Date), "#,", this.PayId, ",", iOtherFeeAmount, ",", this.ClassId, ",", this.SESSION_ID, ",", this.PayMonthId, ",?,", this.PayYear, ")" });
								command.CommandText = this.sSQL;
								SetTextParameters(command, this.PayMonthName);
								command.ExecuteNonQuery();
								iOtherFeesTotal = iOtherFeesTotal + iOtherFeeAmount;
							}
							else
							{
								// Walks the same checked months again, so a monthly fee is charged
								// for exactly the months that got a StudentsMonthFees row above.
								IEnumerator monthEnumerator = lvMonth.CheckedItems.GetEnumerator();
								try
								{
									while (monthEnumerator.MoveNext())
									{
										ListViewItem monthItem = (ListViewItem)monthEnumerator.Current;
										this.MonthId = Convert.ToInt32(monthItem.Name);
										int iMonthAmount = Convert.ToInt32(monthItem.Tag);
										this.sMonth = monthItem.Text;
										if (iMonthAmount <= 0)
										{
											continue;
										}
										int year = 0;
										// Chooses the calendar year of the month from
										// getSettings.s_iAS_StartMonth. For example, with a start
										// month of 4, month 6 gets the current year and month 2
										// gets next year. A month id below 1 also gets the current
										// year.
										if (this.MonthId < 1 || this.MonthId >= getSettings.s_iAS_StartMonth)
										{
											DateTime dateTime = DateTime.Now;
											year = dateTime.Year;
										}
										else
										{
											DateTime dateTime1 = DateTime.Now;
											dateTime1 = dateTime1.AddYears(1);
											year = dateTime1.Year;
										}
										// Overwrites PayYear, so any later one-off fee item in
										// this loop is stored with the year of the last month
										// handled here.
										this.PayYear = year;
										this.sSQL = string.Concat(new object[] { "INSERT INTO StudentsOtherFees(StudId,OtherFeesId,InstId,PayDate,PayId,Amount,ClassId,SessionId,MonthID,MonthName,PayYear) VALUES(", this.StudId, ",", this.OtherFeesId, ",", this.InstId, ",#", getSettings.get_set_Date_MMddyyyy(this.PayeDate.Date), "#,", this.PayId, ",", iOtherFeeAmount, ",", this.ClassId, ",", this.SESSION_ID, ",", this.MonthId, ",?,", this.PayYear, ")" });
										command.CommandText = this.sSQL;
										SetTextParameters(command, this.sMonth);
										command.ExecuteNonQuery();
										// Adds the fee once per month. For example, a 300 monthly
										// fee over 2 checked months adds 600.
										iOtherFeesTotal = iOtherFeesTotal + iOtherFeeAmount;
									}
								}
								finally
								{
									if (monthEnumerator is IDisposable)
									{
										(monthEnumerator as IDisposable).Dispose();
									}
								}
							}
						}
					}
					finally
					{
						if (otherEnumerator is IDisposable)
						{
							(otherEnumerator as IDisposable).Dispose();
						}
					}
					// The whole payment amount Fees is stored as InstallmentAmount, with
					// InstallmentNo and currentInstallment both 0. Remaining and OutstandingPaid
					// are stored unreduced, and the header reversal reads them back on a later
					// update or delete.
					this.sSQL = string.Concat(new object[] { "INSERT INTO InstallmentDetails(InstID,PayID,StudID,StudPay,InstallmentAmount,InstallmentNo,ByCheque,ChequeNo,BankName,BankAddress,currentInstallment,InstallmentDate,taxAmount,taxpercent,ChequeDate,SessionId,Discount,ReceiptNo,ProvReceipt,PayDate,Remark,PayMode,UserId,Remaining,OutstandingPaid,LateFee) VALUES(", this.InstId, ",", this.PayId, ",", this.StudId, ",", this.StudPay, ",", this.Fees, ",", 0, ",", this.ByCheque, ",?,?,?,0,#", getSettings.get_set_Date_MMddyyyy(this.InstallmentDate.Date), "#,", this.TaxAmount, ",", this.TaxPercent, ",#", getSettings.get_set_Date_MMddyyyy(this.ChequeDate.Date), "#,", this.SESSION_ID, ",", this.Discount, ",?,?,#", getSettings.get_set_Date_MMddyyyy(this.PayeDate.Date), "#,?,?,", this.UserId, ",", this.RemainingAmount, ",", this.OutstandingPaid, ",", this.LateFee, ")" });
					command.CommandText = this.sSQL;
					// The argument order must match the seven ? placeholders in order: ChequeNo,
					// BankName, BankAddress, ReceiptNo, ProvReceipt, Remark and PayMode, because
					// OleDb binds parameters by position.
					SetTextParameters(command, this.ChequeNo, this.BankName, this.BankAddress, this.ReceiptNo, this.ProvReceipt, this.Remarks, this.PayMode);
					command.ExecuteNonQuery();
					command.Parameters.Clear();
					// PaidAmount leaves out the other fees. For example, Fees 5000 less 600 of
					// other fees stores 4400.
					this.sSQL = string.Concat(new object[] { "INSERT INTO ClassWisePaymentDistrinbution(InstId,ClassId,RemainingAmount,PaidAmount,Discount) VALUES(", this.InstId, ",", this.ClassId, ",", this.RemainingAmount, ",", this.Fees - iOtherFeesTotal, ",", this.Discount, ")" });
					command.CommandText = this.sSQL;
					command.ExecuteNonQuery();
				}
				oleDbTransaction.Commit();
				oleDbTransaction.Dispose();
				// Shown only after the commit succeeds. The message wording comes from
				// sPaymentKind and sDone set above.
				getSettings.Message_Success_Info(string.Concat(new object[] { sPaymentKind, " Payment Details ", sDone, " Successfully." }), "School Magica");
				bResult = true;
			}
			catch (Exception exception)
			{
				// Any failure in the block undoes every header change, delete and insert made so
				// far. The exception is then shown as an error and passed to cEntity.cwException.
				oleDbTransaction.Rollback();
				oleDbTransaction.Dispose();
				getSettings.Message_Error(string.Concat(new string[] { "Error In ", sDoing, " ", sPaymentKind, " Payment Details." }), "School Magica");
				cEntity.cwException(exception);
				bResult = false;
			}
			finally
			{
				oleDbTransaction.Dispose();
			}
			return bResult;
		}
	}
}
