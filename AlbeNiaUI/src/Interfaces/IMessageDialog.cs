/*
 * Declares user feedback: messages with an optional title, toasts with an optional duration,
 * confirmations whose answer reaches a bool callback, and progress views that callers show,
 * retitle and hide.
 */
using System;

namespace AlbeNia.UI.Interfaces
{
	public interface IMessageDialog
	{
		void SendMessage (string message, string title = null);

		void SendToast (string message);

		void SendToast (string message, int duration);

		void SendConfirmation (string message, string title, Action<bool> confirmationAction);

		IProgressView ShowProgress (string title);
	}

	public interface IProgressView
	{
		string Title{ get; set; }

		bool IsShowing{ get; }

		void Show ();

		void Hide ();
	}
}
