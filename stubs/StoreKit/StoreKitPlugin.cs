// A small working replacement for the iOS in-app purchase plug-in: it keeps whether the store was
// started and what was bought, and answers every purchase as not paid. Only a test's own call sets
// paid to have purchases answered as paid.
using System;
using System.Collections.Generic;

namespace StoreKit
{
	public static class StoreKitPlugin
	{
		/// <summary>How purchases are answered; false (not paid) unless a test sets it.</summary>
		public static bool paid;

		public static bool started;
		public static bool storeReady;
		public static readonly List<string> purchases = new List<string>();

		private static Action<bool> s_transactionFinished;

		/// <summary>Starts the plug-in; transactionFinished hears whether each purchase was paid.</summary>
		public static void Startup(Action<bool> transactionFinished)
		{
			started = true;
			s_transactionFinished = transactionFinished;
		}

		public static void InitStore()
		{
			storeReady = true;
		}

		public static bool CanProcessPayments()
		{
			return storeReady;
		}

		/// <summary>A purchase is answered at once, so none is ever left in progress.</summary>
		public static bool IsProcessPayments()
		{
			return false;
		}

		public static void PurchaseItem(string identifier)
		{
			purchases.Add(identifier);
			if (s_transactionFinished != null) s_transactionFinished(paid);
		}
	}
}
