/*
 * Builds and sends one email over SMTP with credentials, using connection and message settings
 * captured once by the constructor. Do_发送一封测试邮件 and Do_发送测试 send a fixed subject and a timestamped
 * body, while Do_发送邮件 sends the stored subject and body plus an optional file attachment. Each
 * send method checks the sender account and password, builds a MailMessage and an SmtpClient, then
 * sends. The result comes back as a string: empty after a send that threw nothing, otherwise a
 * Chinese validation message or collected failure text.
 */
using System;
using System.Net.Mail;
using System.Net.Mime;
using System.Net;
using System.Threading;

namespace eMail
{
	class eMail_Send
	{
		/// <summary>
		/// Only copies the arguments into fields. Nothing is validated until a send method runs, so
		/// bad values surface there.
		/// </summary>
		public eMail_Send(string SMTP服务器地址
			, int SMTP端口
			, string 发送邮箱账号
			, string 发送邮箱密码
			, string 接收邮箱账号
			, string 邮件主题行
			, string 邮件正文
			, string 附件文件名及路径
			)
		{
			this.str_SMTP服务器地址 = SMTP服务器地址;
			this.int_SMTP端口 = SMTP端口;
			this.str_发送邮箱账号 = 发送邮箱账号;
			this.str_发送邮箱密码 = 发送邮箱密码;
			this.str_接收邮箱账号 = 接收邮箱账号;
			this.str_邮件主题行 = 邮件主题行;
			this.str_邮件正文 = 邮件正文;
			this.str_附件文件名及路径 = 附件文件名及路径;
		}
		/// <summary>
		/// These fields are typed object and cast back to string at every use. The constructor
		/// overwrites every initializer, so a null argument stays null, and Trim in the send
		/// methods would then throw.
		/// </summary>
		object str_SMTP服务器地址 = "";
		int int_SMTP端口;
		object str_发送邮箱账号 = "";
		object str_发送邮箱密码 = "";
		object str_接收邮箱账号 = "";
		object str_邮件主题行 = "";
		object str_邮件正文 = "";
		object str_附件文件名及路径 = "";
		/// <summary>
		/// Of the three send methods, only this one also checks the sender format with
		/// CommonX.IsEmail before building addresses.
		/// </summary>
		public string Do_发送一封测试邮件()
		{
			MailAddress FromMail;
			MailAddress ToMail;
			MailMessage MyMail;
			SmtpClient myC;
			string strTemp;

			// These checks and the MailAddress constructors run outside the try. A null field or a
			// malformed recipient throws to the caller instead of being returned as text.
			if (((string)this.str_发送邮箱账号).Trim() == "")
			{ return "发送人常用邮箱应填写精确的邮箱地址（*@*格式）"; }
			if (((string)this.str_发送邮箱密码).Trim() == "")
			{ return "发送人邮箱密码不能为空。"; }
			if (service_Manage.CommonX.IsEmail((string)this.str_发送邮箱账号) == false)
			{ return "发送人邮箱格式错误，无法发送邮件。"; }
			FromMail = new MailAddress((string)this.str_发送邮箱账号);
			ToMail = new MailAddress((string)this.str_接收邮箱账号);
			MyMail = new MailMessage(FromMail, ToMail);
			MyMail.Priority = MailPriority.High;
			MyMail.Subject = "邮件发送测试";
			MyMail.Body = "这是一封测试邮件。" + System.DateTime.Now.ToString("yyyy年MM月dd日 HH:mm:ss");

			myC = new SmtpClient();
			myC.Host = (string)this.str_SMTP服务器地址;
			// Zero or a negative port keeps SmtpClient's default port.
			if (this.int_SMTP端口 > 0)
			{ myC.Port = this.int_SMTP端口; }
			myC.Credentials = new NetworkCredential((string)this.str_发送邮箱账号, (string)this.str_发送邮箱密码);
			myC.DeliveryMethod = SmtpDeliveryMethod.Network;
			// SmtpClient.Timeout is in milliseconds, so this allows 1000 seconds for the
			// synchronous Send.
			myC.Timeout = 1000000;

			// Stays empty when Send returns without throwing, which callers can read as success.
			strTemp = "";
			try
			{
				myC.Send(MyMail);
			}
			catch (SmtpFailedRecipientsException f)
			{
				// Inside this switch, continue moves to the next inner exception and skips the
				// recipient append. Only unlisted status codes fall through and add
				// FailedRecipient. For example, a MailboxBusy entry followed by a GeneralFailure
				// entry yields the busy text immediately followed by the second address, with no
				// separator.
				for (int i = 0; i < f.InnerExceptions.Length; i++)
				{
					SmtpStatusCode status = f.InnerExceptions[i].StatusCode;
					switch (status)
					{
						case SmtpStatusCode.MailboxBusy:
							strTemp += "Delivery failed - retrying in 5 seconds.";
							continue;
						case SmtpStatusCode.MailboxUnavailable:
							strTemp += "Mailbox unavailable.";
							continue;
						case SmtpStatusCode.ExceededStorageAllocation:
							strTemp += "Failed - mailbox quota exceeded.";
							continue;
						case SmtpStatusCode.InsufficientStorage:
							strTemp += "Insufficient storage.";
							continue;
					}
					strTemp += f.InnerExceptions[i].FailedRecipient;
				}
			}
			catch (Exception e1)
			{
				// The more specific SmtpFailedRecipientsException is caught first. Any other
				// failure, including SmtpException, contributes only its Message.
				strTemp += e1.Message;
				return strTemp;
			}
			return strTemp;
		}
		/// <summary>
		/// Sends the stored subject and body. The file at the stored path is attached only when it
		/// exists, so an empty or missing path sends the mail without an attachment.
		/// </summary>
		public string Do_发送邮件()
		{
			MailAddress FromMail;
			MailAddress ToMail;
			MailMessage MyMail;
			Attachment System_Net_Mail_Attachment;
			System.Net.Mime.ContentDisposition disposition;
			SmtpClient myC;
			string strTemp;

			if (((string)this.str_发送邮箱账号).Trim() == "")
			{ return "发送人常用邮箱应填写精确的邮箱地址（*@*格式）"; }
			if (((string)this.str_发送邮箱密码).Trim() == "")
			{ return "发送人邮箱密码不能为空。"; }
			FromMail = new MailAddress((string)this.str_发送邮箱账号);
			ToMail = new MailAddress((string)this.str_接收邮箱账号);
			MyMail = new MailMessage(FromMail, ToMail);
			MyMail.Priority = MailPriority.High;
			MyMail.Subject = (string)this.str_邮件主题行;
			MyMail.Body = (string)this.str_邮件正文;
			System_Net_Mail_Attachment = null;
			if (System.IO.File.Exists((string)this.str_附件文件名及路径) == true)
			{
				// The file is attached as application/octet-stream whatever its real type.
				System_Net_Mail_Attachment = new Attachment((string)this.str_附件文件名及路径, MediaTypeNames.Application.Octet);
				disposition = System_Net_Mail_Attachment.ContentDisposition;
				// The file's creation, write and access times are copied into the
				// Content-Disposition header of the attachment.
				disposition.CreationDate = System.IO.File.GetCreationTime((string)this.str_附件文件名及路径);
				disposition.ModificationDate = System.IO.File.GetLastWriteTime((string)this.str_附件文件名及路径);
				disposition.ReadDate = System.IO.File.GetLastAccessTime((string)this.str_附件文件名及路径);
				MyMail.Attachments.Add(System_Net_Mail_Attachment);
			}

			myC = new SmtpClient();
			myC.Host = (string)this.str_SMTP服务器地址;
			if (this.int_SMTP端口 > 0)
			{ myC.Port = this.int_SMTP端口; }
			myC.Credentials = new NetworkCredential((string)this.str_发送邮箱账号, (string)this.str_发送邮箱密码);
			myC.DeliveryMethod = SmtpDeliveryMethod.Network;
			myC.Timeout = 1000000;

			strTemp = "";
			try
			{
				myC.Send(MyMail);
			}
			catch (SmtpFailedRecipientsException f)
			{
				for (int i = 0; i < f.InnerExceptions.Length; i++)
				{
					SmtpStatusCode status = f.InnerExceptions[i].StatusCode;
					switch (status)
					{
						case SmtpStatusCode.MailboxBusy:
							strTemp += "Delivery failed - retrying in 5 seconds.";
							continue;
						case SmtpStatusCode.MailboxUnavailable:
							strTemp += "Mailbox unavailable.";
							continue;
						case SmtpStatusCode.ExceededStorageAllocation:
							strTemp += "Failed - mailbox quota exceeded.";
							continue;
						case SmtpStatusCode.InsufficientStorage:
							strTemp += "Insufficient storage.";
							continue;
					}
					strTemp += f.InnerExceptions[i].FailedRecipient;
				}
			}
			catch (Exception e1)
			{
				// Unlike the test methods, there is no early return here, so control reaches the
				// finally before returning.
				strTemp += e1.Message;
			}
			finally
			{
				// Disposing the attachment releases its file stream on every path after the send
				// attempt, whether it succeeded or failed.
				if (System_Net_Mail_Attachment != null)
				{ System_Net_Mail_Attachment.Dispose(); }
			}
			return strTemp;
		}
		/// <summary>
		/// Follows the same steps as Do_发送一封测试邮件 but skips the IsEmail format check on the sender.
		/// </summary>
		public string Do_发送测试()
		{
			MailAddress FromMail;
			MailAddress ToMail;
			MailMessage MyMail;
			SmtpClient myC;
			string strTemp;

			if (((string)this.str_发送邮箱账号).Trim() == "")
			{ return "发送人常用邮箱应填写精确的邮箱地址（*@*格式）"; }
			if (((string)this.str_发送邮箱密码).Trim() == "")
			{ return "发送人邮箱密码不能为空。"; }
			FromMail = new MailAddress((string)this.str_发送邮箱账号);
			ToMail = new MailAddress((string)this.str_接收邮箱账号);
			MyMail = new MailMessage(FromMail, ToMail);
			MyMail.Priority = MailPriority.High;
			MyMail.Subject = "邮件发送测试";
			MyMail.Body = "这是一封测试邮件。" + System.DateTime.Now.ToString("yyyy年MM月dd日 HH:mm:ss");

			myC = new SmtpClient();
			myC.Host = (string)this.str_SMTP服务器地址;
			if (this.int_SMTP端口 > 0)
			{ myC.Port = this.int_SMTP端口; }
			myC.Credentials = new NetworkCredential((string)this.str_发送邮箱账号, (string)this.str_发送邮箱密码);
			myC.DeliveryMethod = SmtpDeliveryMethod.Network;
			myC.Timeout = 1000000;

			strTemp = "";
			try
			{
				myC.Send(MyMail);
			}
			catch (SmtpFailedRecipientsException f)
			{
				for (int i = 0; i < f.InnerExceptions.Length; i++)
				{
					SmtpStatusCode status = f.InnerExceptions[i].StatusCode;
					switch (status)
					{
						case SmtpStatusCode.MailboxBusy:
							strTemp += "Delivery failed - retrying in 5 seconds.";
							continue;
						case SmtpStatusCode.MailboxUnavailable:
							strTemp += "Mailbox unavailable.";
							continue;
						case SmtpStatusCode.ExceededStorageAllocation:
							strTemp += "Failed - mailbox quota exceeded.";
							continue;
						case SmtpStatusCode.InsufficientStorage:
							strTemp += "Insufficient storage.";
							continue;
					}
					strTemp += f.InnerExceptions[i].FailedRecipient;
				}
			}
			catch (Exception e1)
			{
				strTemp += e1.Message;
				return strTemp;
			}
			return strTemp;
		}
	}
}
