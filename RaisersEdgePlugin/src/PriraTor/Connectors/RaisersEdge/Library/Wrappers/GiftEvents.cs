/*
 * Answers gift-processing prompts without opening any dialog. Each private handler writes a
 * trace-level log line through the shared context. All but the matching-gift handler then call
 * Application.DoEvents, so pending Windows Forms messages are processed while the handler runs.
 * The prompt handlers leave their ref parameters as received, so whatever value the caller passed
 * in stands as the answer.
 */
using System.Reflection;
using System.Windows.Forms;
using DRAVOLIN;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.RaisersEdge.Library.Wrappers
{
	[Obfuscation(Exclude = true)]
	internal class GiftEvents
	{
		private readonly IContext _applicationContext;

		public GiftEvents(IContext context)
		{
			_applicationContext = context;
		}

		private void PromptToCompleteGift(CGift oGift,
			ref bool bMarkAsCompleted)
		{
			_applicationContext.LogDebugMessage(LogLevel.Trace, "PromptToCompleteGift event");
			Application.DoEvents();
		}

		private void PromptToAddSolicitor(ref bbVbMsgBoxResult eMsgBoxResult)
		{
			_applicationContext.LogDebugMessage(LogLevel.Trace, "PromptToAddSolicitor event");
			Application.DoEvents();
		}

		private void PromptToAddAppeal(string sAppealText,
			ref bbVbMsgBoxResult eMsgBoxResult,
			ref CGiftAppealPrompt oParams)
		{
			_applicationContext.LogDebugMessage(LogLevel.Trace, "PromptToAddAppeal event");
			Application.DoEvents();
		}

		private void PromptForAssignmentData(ref object oAssignment,
			ref bool bAddSolicitor)
		{
			_applicationContext.LogDebugMessage(LogLevel.Trace, "PromptForAssignmentData event");
			Application.DoEvents();
		}

		private void DisplayMessage(string sMsg,
			bbVbMsgBoxStyle eMsgBoxIcon)
		{
			_applicationContext.LogDebugMessage(LogLevel.Trace, "DisplayMessage event: {0}", sMsg);
			Application.DoEvents();
		}

		private void ConfirmMatchingGift(ref _IBBMatchingGift oMatchingGift,
			ref bool bRemove,
			ref bool bCancel)
		{
			// Every call answers by setting bRemove to true. bCancel is left as received, and no
			// DoEvents call is made here.
			_applicationContext.LogDebugMessage(LogLevel.Trace, "Confirm matching gift requested. Forcing removal of matched gift");
			bRemove = true;
		}
	}
}
