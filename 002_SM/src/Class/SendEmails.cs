/*
 * Sends mail through SMTP settings read from the Configuration table. Server, port, sender
 * address, password and SSL flag are loaded into fields, and the password is reversed with
 * PasswordEncrypt.decrypt. Recipients come either from student or trainer email columns or from a
 * single given address. Each public method first resets alEmailIds and reloads the configuration,
 * so an instance can be reused but its fields reflect only the latest call. Both methods return 1
 * when sent, 2 when no recipient was found and 0 when sending threw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Mail;
using System.Net;

namespace SM.Class
{
    class SendEmails
    {
        PasswordEncrypt decrypt = new PasswordEncrypt();
        clsGetData GetData = new clsGetData();
        string strEmailServer;
        string strEmailUserID;
        string strPassword;
        int emailPortNo = 0;
        bool ssl;
        System.Collections.ArrayList alEmailIds;
        /// <summary>
        /// Send Email as per entered Student Ids
        /// </summary>
        public int sendEmail(string strStudID, string strMessage, string subject, string sAttachment, bool IsStaff = false)
        {
            // Configuration and address lookup run before the try block, so exceptions from them
            // reach the caller instead of returning 0.
            alEmailIds = new System.Collections.ArrayList();
            GetEmailConfiguration();
            getEmailIds(strStudID, IsStaff);
            try
            {
                MailMessage msg = new MailMessage();
                msg.Body = strMessage;
                msg.Subject = subject;
                // A null sAttachment throws on Trim inside the try, which ends in the warning and
                // a return of 0. A non-empty value is opened by Attachment as a file path.
                if (!string.IsNullOrEmpty(sAttachment.Trim()))
                {
                    Attachment att = new Attachment(sAttachment);
                    msg.Attachments.Add(att);
                }
                for (int i = 0; i < alEmailIds.Count; i++)
                {

                    // A single recipient goes in To; with two or more, every address goes in Bcc,
                    // so recipients do not see each other's addresses.
                    if (alEmailIds.Count == 1)
                        msg.To.Add(alEmailIds[i].ToString());
                    else
                        msg.Bcc.Add(alEmailIds[i].ToString());
                }

                if (msg.To.Count > 0 | msg.Bcc.Count > 0)
                {
                    MailAddress add = new MailAddress(strEmailUserID);
                    msg.From = add;
                    SmtpClient mail_client = new SmtpClient(strEmailServer, emailPortNo);
                    // The stored password is undone with the single-layer shift decrypt, not
                    // decryptTwoLayer, so it must have been saved with encrypt.
                    mail_client.Credentials = new NetworkCredential(strEmailUserID, decrypt.decrypt(strPassword));
                    if (ssl)
                        mail_client.EnableSsl = true;
                    else
                        mail_client.EnableSsl = false;
                    mail_client.Send(msg);
                    return 1;
                }
                else
                    return 2;
            }
            catch (Exception ex)
            {
                getSettings.Message_Warning("No Email settings available.", "School Magica");
                cEntity.cwException(ex);
                return 0;
            }
        }
        /// <summary>
        /// Send Test Email to Particular Email
        /// </summary>
        public int sendTestEmail(string strMessage, string sSubject, string sEmailId)
        {
            alEmailIds = new System.Collections.ArrayList();
            GetEmailConfiguration();

            try
            {
                MailMessage msg = new MailMessage();
                msg.Subject = sSubject;
                msg.Body = strMessage;
                // An empty sEmailId is skipped, leaving no recipient and a return of 2. An invalid
                // address throws inside the try and returns 0 without the warning that sendEmail
                // shows.
                alEmailIds.Add(sEmailId);

                for (int i = 0; i < alEmailIds.Count; i++)
                {
                    if (alEmailIds[i].ToString() != "")
                        msg.To.Add(alEmailIds[i].ToString());

                }

                if (msg.To.Count > 0 | msg.Bcc.Count > 0)
                {
                    MailAddress add = new MailAddress(strEmailUserID);
                    msg.From = add;
                    SmtpClient mail_client = new SmtpClient(strEmailServer, emailPortNo);
                    mail_client.Credentials = new NetworkCredential(strEmailUserID, decrypt.decrypt(strPassword));
                    if (ssl)
                        mail_client.EnableSsl = true;
                    else
                        mail_client.EnableSsl = false;
                    mail_client.Send(msg);
                    return 1;
                }
                else
                    return 2;
            }
            catch (Exception ex)
            {
                cEntity.cwException(ex);
                return 0;
            }

        }
        /// <summary>
        /// Shared by GetEmailConfiguration and getEmailIds; each overwrites it.
        /// </summary>
        System.Data.DataSet ds = new System.Data.DataSet();
        /// <summary>
        /// If Configuration has no rows, the fields keep earlier values, and the port stays 0 on a
        /// fresh instance. SSL must read as True or False, otherwise Convert.ToBoolean throws
        /// FormatException; a port that is not numeric throws as well.
        /// </summary>
        private void GetEmailConfiguration()
        {
            ds = GetData.GetDataAsOut("Configuration");
            if (ds.Tables[0].Rows.Count > 0)
            {
                emailPortNo = Convert.ToInt32(ds.Tables[0].Rows[0]["EmailPortNo"].ToString());
                strEmailServer = ds.Tables[0].Rows[0]["EmailServer"].ToString();
                strEmailUserID = ds.Tables[0].Rows[0]["EmailUserID"].ToString();
                strPassword = ds.Tables[0].Rows[0]["EmailPassword"].ToString();
                ssl = Convert.ToBoolean(ds.Tables[0].Rows[0]["SSL"].ToString());

            }
        }
        /// <summary>
        /// Appends each non-empty email from the first column of the result to alEmailIds, in
        /// result order; the caller must reset the list first.
        /// </summary>
        private void getEmailIds(string sids, bool IsStaff)
        {
            if (IsStaff)
                ds = GetData.getInfo("select Email from TrainerDetails where TrainerId IN (" + ToIdList(sids) + ")", "TrainerDetails");
            else
                ds = GetData.getInfo("select EmailID from StudentReg where StudID IN (" + ToIdList(sids) + ")", "StudentReg");
            if (ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[i][0].ToString()))
                        alEmailIds.Add(ds.Tables[0].Rows[i][0].ToString());
                }
            }
        }
        /// <summary>
        /// Same filtering as the ID helper in GetLogo: pieces that don't parse as long are dropped,
        /// so "4,'9', x" becomes "4,9".
        /// </summary>
        private static string ToIdList(string ids)
        {
            if (string.IsNullOrEmpty(ids))
                return ids;
            List<string> parts = new List<string>();
            foreach (string part in ids.Split(','))
            {
                long id;
                if (long.TryParse(part.Trim().Trim('\''), out id))
                    parts.Add(id.ToString());
            }
            return string.Join(",", parts);
        }
    }
}
