// Stand-in for the in-app billing plug-in (GSSAndroidInApp): no store is reached and every
// purchase answers unpaid. Only a test's own call may let the next purchase succeed.
using System;

namespace GSSAndroidInApp
{
	public interface IinAppPurchaseEvents
	{
		void PurchaseSuccessful(String SKU);
	}

	public static class AndroidInAppPurchases
	{
		static bool nextPurchasePaid;

		public static void PurchaseItem(string sku, IinAppPurchaseEvents listener)
		{
			if (!nextPurchasePaid)
			{
				Console.WriteLine("Billing: " + sku + " not paid, no coins");
				return;
			}
			nextPurchasePaid = false;
			listener.PurchaseSuccessful(sku);
		}

		internal static void PayNextPurchaseForTest() => nextPurchasePaid = true;
	}
}
