using System;
using System.Collections.Generic;
using System.Linq;
using PriraTor.PluginUtils.Common;
using GarveNo.F1Services;

namespace GarveNo
{
	/// <summary>
	/// Carries the service's error collection so callers can inspect the individual items as well
	/// as read the joined message.
	/// </summary>
	internal class WebApiException : Exception
	{
		public WebErrors Errors { get; }

		public WebApiException(WebErrors errors) : base(GetErrorMessage(errors))
		{
			Errors = errors;
		}

		private static string GetErrorMessage(WebErrors errors)
		{
			var messages = new List<string>();
			// Each error item becomes one line of the exception message, so several service errors
			// show as several lines. An Errors object with no items gives an empty message.
			foreach (WebErrorItem item in errors.Items)
			{
				// IndexOf returns -1 when "StackTrace=" is absent, so i is -2 and the whole
				// description is kept; when found, the one character before the marker is dropped
				// as well. For "Bad value;StackTrace=..." the text kept is "Bad value".
				int i = item.ShortDescription.IndexOf("StackTrace=", StringComparison.CurrentCultureIgnoreCase) - 1;
				string msg = "";
				if (i > -1)
				{
					// strip off the stack trace
					msg = item.ShortDescription.Substring(0, i).TrimEnd();
				}
				else
				{
					msg = item.ShortDescription;
				}

				// Add error info
				msg += $" [ErrorType={item.ErrorType}, ErrorCode={item.ErrorCode}]";

				messages.Add(msg);
			}
			return string.Join("\n", messages);
		}
	}
	public class Financials_Class
	{
		// Local PluginUtils common logging object
		private readonly PluginLogger _logger;
		
		// Financials Web Services
		private readonly F1_Services _f1Service;
		private readonly ADFServices.ADF_Services _adfService;

		// authentication parameter details
		private string _loginConfig;
		private string _loginUserID;
		private string _loginPassword;

		/// <summary>
		/// Class constructor.
		/// </summary>
		/// <param name="logger">The plugin logger.</param>
		
		public Financials_Class(PluginLogger logger)
		{
			if (logger == null)
				throw new ArgumentNullException(nameof(logger));

			_logger = logger;
			_f1Service = new F1_Services();
			_adfService = new ADFServices.ADF_Services();
		}

		/// <summary>
		/// Initialises the proxies ready for login
		/// </summary>
		/// <param name="server_app_url">The URL of the VelviNix server application</param>
		/// <param name="config">The login config</param>
		/// <param name="user_id">The login user ID</param>
		/// <param name="password">The login password</param>
		public void Initialise(string server_app_url, string config, string user_id, string password)
		{
			// set up destination URLs
			server_app_url = server_app_url.TrimEnd('/');
			_f1Service.Url = server_app_url + "/F1_Services.asmx";
			_f1Service.UseDefaultCredentials = true;
			_adfService.Url = server_app_url + "/ADF_Services.asmx";
			_adfService.UseDefaultCredentials = true;

			// setup the login credentials
			_loginConfig = config;
			// An empty or null user ID switches to the identity of the current thread principal
			// with an empty password. The proxies send default credentials either way.
			if (!string.IsNullOrEmpty(user_id))
			{
				_logger.LogInfoNormal($"Using fixed credentials: Username='{user_id}'");
				_loginUserID = user_id;
				_loginPassword = password;
			}
			else
			{
				_logger.LogInfoNormal($"Using windows authentication: Username='{System.Threading.Thread.CurrentPrincipal.Identity.Name}'");
				_loginUserID = System.Threading.Thread.CurrentPrincipal.Identity.Name;
				_loginPassword = "";
			}
		}

		/// <summary>
		/// Set's up the authentication item for a web service request
		/// </summary>
		/// <param name="auth">The common authentication object</param>
		/// <param name="function_name">The web service function name</param>
		/// <returns></returns>
		private object GetAuthentication(object auth, string function_name)
		{
			// The service proxies each have their own Authentication type with the same property
			// names, so reflection lets one method fill either. A type without one of these
			// properties makes GetProperty return null and the SetValue call throw.
			auth.GetType().GetProperty("Config").SetValue(auth, _loginConfig);
			auth.GetType().GetProperty("FunctionName").SetValue(auth, function_name);
			auth.GetType().GetProperty("UserId").SetValue(auth, _loginUserID);
			auth.GetType().GetProperty("Password").SetValue(auth, _loginPassword);
			return auth;
		}

		/// <summary>
		/// Upload file to the server.
		/// </summary>
		/// <param name="content">The content of the file.</param>
		/// <param name="dir_code">The directory.</param>
		/// <param name="filename">The filename.</param>
		/// <returns></returns>

		public bool UploadFileToServer(ref byte[] content, string dir_code, string filename)
		{
			ADFServices.ServerFiles_DoUpload_Request request = new ADFServices.ServerFiles_DoUpload_Request();
			// Uploads go through the ADF service and use their own function name, unlike the F1
			// calls.
			request.Auth = GetAuthentication(new ADFServices.Authentication(), "$TB.SRV.UPLOAD.WS") as ADFServices.Authentication;

			ADFServices.ServerFiles_File file = new ADFServices.ServerFiles_File();
			file.Content = content;

			request.File = file;
			request.DirCode = dir_code;
			request.FileName = filename;

			ADFServices.ServerFiles_DoUpload_Response response = _adfService.ServerFiles_DoUpload(request);
			// Only the service's error flag decides the result; nothing here is logged or thrown
			// on failure.
			return !response.Errors.IsError;
		}

		/// <summary>
		/// Generates the document entry line items.
		/// </summary>
		/// <param name="sequence">The sequence.</param>
		/// <param name="ledger_code">The ledger code.</param>
		/// <param name="creditor_number">The creditor number.</param>
		/// <param name="narration">The narration.</param>
		/// <param name="due_date">The due date.</param>
		/// <param name="base_amount">The base amount.</param>
		/// <param name="vat_type">Type of the vat.</param>
		/// <param name="vat_rate_code">The vat rate code.</param>
		/// <param name="vat_rate_amount">The vat rate amount.</param>
		/// <returns></returns>

		private DocumentLine_Item GenerateLineItem(int sequence,
												   string ledger_code,
												   string creditor_number,
												   string narration,
												   string due_date,
												   double base_amount,
												   string vat_type,
												   string vat_rate_code,
												   double vat_rate_amount)
		{
			DocumentLine_Item line = new DocumentLine_Item();

			_logger.LogInfoNormal($"Setting document line field '{nameof(line.LineSeqNbr)}' = '{sequence}'");
			line.LineSeqNbr = sequence;

			_logger.LogInfoNormal($"Setting document line field '{nameof(line.LedgerCode)}' = '{ledger_code}'");
			line.LedgerCode = ledger_code;

			_logger.LogInfoNormal($"Setting document line field '{nameof(line.AccountNbr)}' = '{creditor_number}'");
			line.AccountNbr = creditor_number;

			_logger.LogInfoNormal($"Setting document line field '{nameof(line.Narration1)}' = '{narration}'");
			line.Narration1 = narration;

			_logger.LogInfoNormal($"Setting document line field '{nameof(line.DueDate)}' = '{due_date}'");
			line.DueDate = due_date;

			_logger.LogInfoNormal($"Setting document line field '{nameof(line.BaseAmount)}' = '{base_amount}'");
			line.BaseAmount = base_amount;

			_logger.LogInfoNormal($"Setting document line field '{nameof(line.VatType)}' = '{vat_type}'");
			line.VatType = vat_type;

			_logger.LogInfoNormal($"Setting document line field '{nameof(line.VatRateCode)}' = '{vat_rate_code}'");
			line.VatRateCode = vat_rate_code;

			_logger.LogInfoNormal($"Setting document line field '{nameof(line.VatRateAmount)}' = '{vat_rate_amount}'");
			line.VatRateAmount = vat_rate_amount;

			return line;
		}

		/// <summary>
		/// Creates the invoice entry .
		/// </summary>
		/// <param name="import_name">The import name.</param>
		/// <param name="inv">The invoice details.</param>
		/// <returns>Success or fail outcome.</returns>

		public bool CreateInvoiceEntry(string import_name, InvoiceDetails inv)
		{
			Document_Item doc = new Document_Item();

			_logger.LogInfoNormal($"Setting document field '{nameof(doc.DocumentId)}' = '{inv.BatchDocID}'");
			doc.DocumentId = inv.BatchDocID;

			_logger.LogInfoNormal($"Setting document field '{nameof(doc.BusRegNbr)}' = '{inv.ABN}'");
			doc.BusRegNbr = inv.ABN;

			_logger.LogInfoNormal($"Setting document field '{nameof(doc.CurrencyCode)}' = '{inv.CurrencyCode}'");
			doc.CurrencyCode = inv.CurrencyCode;

			_logger.LogInfoNormal($"Setting document field '{nameof(doc.DocumentRef1)}' = '{inv.InvoiceNo}'");
			doc.DocumentRef1 = inv.InvoiceNo;

			_logger.LogInfoNormal($"Setting document field '{nameof(doc.ImageFileName)}' = '{inv.ImageFileName}'");
			doc.ImageFileName = inv.ImageFileName;

			_logger.LogInfoNormal($"Setting document field '{nameof(doc.ImageServerFolder)}' = '{inv.ImageFolderName}'");
			doc.ImageServerFolder = inv.ImageFolderName;

			// The GST Exclusive Entry type requires 2 lines; the first is the AP invoice and is costed to the leger
			doc.Lines = new DocumentLine_Item[2];

			// The negative of the invoice amount, excluding taxes
			doc.Lines[0] = GenerateLineItem(1,
											inv.LedgerCode,
											inv.CreditorNo,
											inv.Narrative,
											inv.DueDate,
											-inv.InvoiceAmt,
											"I", "NA", 0);

			// The total invoice amount in second positive, with the tax item
			doc.Lines[1] = GenerateLineItem(2,
											inv.LedgerCode,
											inv.CreditorNo,
											inv.Narrative,
											inv.DueDate,
											inv.InvoiceAmt,
											inv.VatType,
											inv.VatRateCode,
											inv.VatRateAmount);

			// One file item wraps the single document; the import name and processing group apply
			// at file level, not per document.
			DocumentFile_Item file = new DocumentFile_Item();

			_logger.LogInfoNormal($"Setting document file field '{nameof(file.ImportName)}' = '{import_name}'");
			file.ImportName = import_name;

			_logger.LogInfoNormal($"Setting document file field '{nameof(file.ProcessingGroup)}' = '{inv.ProcessingGroup}'");
			file.ProcessingGroup = inv.ProcessingGroup;

			// pack the document item in the file item
			file.Documents = new Document_Item[] { doc };

			// and pack the file item in the request
			DocumentFile_DoInsert_Request request = new DocumentFile_DoInsert_Request();
			request.Auth = GetAuthentication(new Authentication(), "$F1.MGT.DOCINSRT.WS") as Authentication;
			request.DocumentFileItem = file;

			// post the document
			_logger.LogInfoNormal($"Posting DocumentFile_DoInsert_Request to F1 service");
			DocumentFile_DoInsert_Response response = _f1Service.DocumentFile_DoInsert(request);

			// A failed insert is reported to the user one line per error and returns false rather
			// than throwing, unlike the lookup methods below.
			if (!response.Errors.IsError)
			{
				_logger.LogInfoNormal($"Post successful");
				return true;
			}
			else
			{
				_logger.LogWarnNormal($"Post failed with error(s)");

				_logger.LogUserErrorMessage("Insert document file failed with error(s).");
				foreach (WebErrorItem error in response.Errors.Items)
				{
					_logger.LogWarnNormal($"Type='{error.ErrorType}' Code='{error.ErrorCode}' ShortDescription='{error.ShortDescription}' Description='{error.Description}'");
					_logger.LogUserErrorMessage($"-- {error.ShortDescription}");
				}
				return false;
			}
		}

		/// <summary>
		/// Gets the chart details for ledger.
		/// </summary>
		/// <returns></returns>

		public void GetChartDetailsForLedger()
		{
			Chart_DoGetDetails_Request request = new Chart_DoGetDetails_Request();
			request.Auth = GetAuthentication(new Authentication(), "$F1.MGT.CHARTDET.WS") as Authentication;
			request.ChartName = "F1.GL";
			Chart_DoGetDetails_Response response = _f1Service.Chart_DoGetDetails(request);
		}

		/// <summary>
		/// Get the Chart Accounts in a chart
		/// </summary>
		/// <param name="chart_name">The chart name</param>
		/// <param name="search_text">Text to search on. Null or empty string retrieves all the accounts in the chart.</param>
		/// <param name="items">The retrieved chart accounts</param>
		/// <returns>True if successful.</returns>
		internal bool GetChartAccounts(string chart_name, string search_text, out ChartAccount_Item[] items)
		{
			bool result = false;
			items = null;

			try
			{
				ChartAccount_DoGetList_Request request = new ChartAccount_DoGetList_Request();
				request.Auth = GetAuthentication(new Authentication(), "$F1.MGT.CHACCLST.WS") as Authentication;
				request.ChartName = chart_name;
				// The service takes this flag as a string rather than a bool.
				request.PerformReadBrief = "false";

				// With a search text the accounts are filtered by a LIKE match on "Sdescr"
				// anywhere in the value, e.g. "rent" becomes "%rent%". Null or empty text sends no
				// criteria and lists every account in the chart.
				if (!string.IsNullOrEmpty(search_text))
				{
					request.CriteriaList = new ChartAccountCriteriaItem[1];
					request.CriteriaList[0] = new ChartAccountCriteriaItem();
					request.CriteriaList[0].ColumnId = "Sdescr";
					request.CriteriaList[0].ColumnName = "Sdescr";
					request.CriteriaList[0].Operator = "LIKE";
					request.CriteriaList[0].Value1 = "%" + search_text + "%";
				}

				ChartAccount_DoGetList_Response response = _f1Service.ChartAccount_DoGetList(request);

				// check for web request errors
				ThrowIfResponseHasErrors(response);

				// Result is only true once the response has passed the error check; any failure
				// propagates as an exception rather than returning false.
				items = response.ChartAccounts;
				result = true;
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return result;
		}

		/// <summary>
		/// Gets new chart account defaults
		/// </summary>
		/// <param name="chart_name"></param>
		/// <returns></returns>
		private ChartAccount_Item GetChartAccountDefaults(string chart_name)
		{
			ChartAccount_DoGetDefaults_Request request = new ChartAccount_DoGetDefaults_Request();
			request.Auth = GetAuthentication(new Authentication(), "$F1.MGT.CHACCNEW.WS") as Authentication;
			request.ChartName = chart_name;

			ChartAccount_DoGetDefaults_Response response = _f1Service.ChartAccount_DoGetDefaults(request);
			return response.ChartAccountItem;
		}

		/// <summary>
		/// Gets the specified Chart Account details.
		/// </summary>
		/// <param name="chart_name">Name of the chart.</param>
		/// <param name="chart_account_number">The chart account number.</param>
		/// <returns>Chart account details.</returns>
		internal ChartAccount_Item GetChartAccountDetails(string chart_name, string chart_account_number)
		{
			ChartAccount_DoGetDetails_Request request = new ChartAccount_DoGetDetails_Request();
			request.Auth = GetAuthentication(new Authentication(), "$F1.MGT.CHACCDET.WS") as Authentication;
			request.ChartName = chart_name;
			request.Account = chart_account_number;

			ChartAccount_DoGetDetails_Response response = _f1Service.ChartAccount_DoGetDetails(request);

			// check for web request errors
			ThrowIfResponseHasErrors(response);

			return response.ChartAccountItem;
		}

		/// <summary>
		/// Throws if any web request response has any error items.
		/// </summary>
		/// <param name="response">The response.</param>
		private static void ThrowIfResponseHasErrors(ResponseBase response)
		{
			if (response.Errors != null && response.Errors.IsError)
				throw new WebApiException(response.Errors);
		}

		/// <summary>
		/// Gets the ledger account details.
		/// </summary>
		/// <param name="chart_name">Name of the chart.</param>
		/// <param name="ledger_account_number">The ledger account number.</param>
		/// <returns></returns>
		private bool GetLedgerAccountDetails(string chart_name, string ledger_account_number)
		{
			LedgerAccount_DoGetDetails_Request request = new LedgerAccount_DoGetDetails_Request();
			request.Auth = GetAuthentication(new Authentication(), "") as Authentication;
			request.AccountNumber = ledger_account_number;

			LedgerAccount_DoGetDetails_Response response = _f1Service.LedgerAccount_DoGetDetails(request);
			return !response.Errors.IsError;
		}

		/// <summary>
		/// Gets the ledger details.
		/// </summary>
		/// <param name="ledger_code">The ledger_code.</param>
		/// <param name="processing_group">The processing group.</param>
		/// <param name="ledger_name">The retrieved ledger name.</param>
		/// <param name="chart_name">The retrieved chart name.</param>
		internal void GetLedgerDetails(string ledger_code, string processing_group, out string ledger_name, out string chart_name)
		{
			ProcessingGroup_DoGetLedgerName_Request request = new ProcessingGroup_DoGetLedgerName_Request();
			request.Auth = GetAuthentication(new Authentication(), "$F1.GL.PGRPLDGNM.WS") as Authentication;
			request.LedgerCode = ledger_code;
			request.ProcessingGroupName = processing_group;

			ProcessingGroup_DoGetLedgerName_Response response = _f1Service.ProcessingGroup_DoGetLedgerName(request);

			// check for web request errors
			ThrowIfResponseHasErrors(response);

			// output ledger details
			ledger_name = response.LedgerName;
			chart_name = response.ChartName;
		}

		/// <summary>
		/// Gets the chart details.
		/// </summary>
		/// <returns></returns>
		internal Chart_Item GetChartDetails(string chart_name)
		{
			Chart_DoGetDetails_Request request = new Chart_DoGetDetails_Request();
			request.Auth = GetAuthentication(new Authentication(), "$F1.MGT.CHARTDET.WS") as Authentication;
			request.ChartName = chart_name;
			Chart_DoGetDetails_Response response = _f1Service.Chart_DoGetDetails(request);

			// check for web request errors
			ThrowIfResponseHasErrors(response);

			return response.Chart;
		}

		/// <summary>
		/// Validates the chart account
		/// </summary>
		/// <param name="chart_name">The chart name</param>
		/// <param name="account_number">The account number to validate</param>
		/// <returns>Result of validation</returns>
		internal ChartAccount_ValidateItem ValidateChartAccount(string chart_name, string account_number)
		{
			ChartAccount_DoValidate_Request request = new ChartAccount_DoValidate_Request();
			request.Auth = GetAuthentication(new Authentication(), "$F1.MGT.CHACCVAL.WS") as Authentication;
			request.ChartName = chart_name;
			request.AccountNumber = account_number;

			ChartAccount_DoValidate_Response response = _f1Service.ChartAccount_DoValidate(request);

			// check for web request errors
			ThrowIfResponseHasErrors(response);

			return response.ChartAccount;
		}

		internal List<SelnType_Item> GetSelectionTypes()
		{
			SelnType_DoGetList_Request request = new SelnType_DoGetList_Request();
			request.Auth = GetAuthentication(new Authentication(), "$F1.MGT.SELTYLST.WS") as Authentication;

			SelnType_DoGetList_Response response = _f1Service.SelnType_DoGetList(request);

			// check for web request errors
			ThrowIfResponseHasErrors(response);

			// ToList throws if the service returns no SelnTypes array.
			return response.SelnTypes.ToList();
		}

		internal SelnType_Item GetSelectionTypeDetails(string selection_type_name)
		{
			SelnType_DoGetDetails_Request request = new SelnType_DoGetDetails_Request();
			request.Auth = GetAuthentication(new Authentication(), "$F1.MGT.SELTYDET.WS") as Authentication;
			request.SelnType = selection_type_name;

			SelnType_DoGetDetails_Response response = _f1Service.SelnType_DoGetDetails(request);

			// check for web request errors
			ThrowIfResponseHasErrors(response);

			return response.SelnType;
		}

		/// <summary>
		/// Get the possible selection type codes
		/// </summary>
		/// <param name="selection_type">Type of selection to retrieve the options for. E.g. EMPLOYEE</param>
		/// <param name="search_key">Search key. Null or empty string retrieves all values.</param>
		/// <param name="items">Possible selection items</param>
		/// <returns>Success outcome</returns>
		internal bool GetSelectionCodes(string selection_type, string search_key, out SelnCode_Item[] items)
		{
			bool result = false;
			items = null;

			try
			{
				SelnCode_DoGetList_Request request = new SelnCode_DoGetList_Request();
				request.Auth = GetAuthentication(new Authentication(), "$F1.MGT.SELCDLST.WS") as Authentication;
				request.SelnType = selection_type;
				// Search key is passed as given; null or empty retrieves all codes.
				request.SearchKey = search_key;

				SelnCode_DoGetList_Response response = _f1Service.SelnCode_DoGetList(request);

				// check for web request errors
				ThrowIfResponseHasErrors(response);

				items = response.SelnCodes;
				result = true;
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return result;
		}

		/// <summary>
		/// Gets the list of accounting ledgers
		/// </summary>
		/// <param name="items">The ledger items</param>
		/// <returns></returns>
		internal bool GetLedgers(out Ledger_Item[] items)
		{
			bool result = false;
			items = null;

			try
			{
				Ledger_DoGetList_Request request = new Ledger_DoGetList_Request();
				request.Auth = GetAuthentication(new Authentication(), "$F1.GL.LEDGRLST.WS") as Authentication;

				Ledger_DoGetList_Response response = _f1Service.Ledger_DoGetList(request);

				// check for web request errors
				ThrowIfResponseHasErrors(response);

				items = response.Ledgers;
				result = true;
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return result;
		}

		/// <summary>
		/// Gets the Ledger accounts
		/// </summary>
		/// <param name="ledger_name">The ledger name</param>
		/// <param name="items">The ledger account items</param>
		/// <returns></returns>
		public bool GetLedgerAccounts(string ledger_name, out LedgerAccount_Item[] items)
		{
			bool result = false;
			items = null;

			try
			{
				LedgerAccount_DoGetList_Request request = new LedgerAccount_DoGetList_Request();
				request.Auth = GetAuthentication(new Authentication(), "$F1.GL.LDGACCLST.WS") as Authentication;
				request.LedgerName = ledger_name;

				LedgerAccount_DoGetList_Response response = _f1Service.LedgerAccount_DoGetList(request);

				// check for web request errors
				ThrowIfResponseHasErrors(response);

				items = response.LedgerAccounts;
				result = true;
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return result;
		}
	}
}
