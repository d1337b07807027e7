// A stand-in for the app store's billing service, which can't be had here: every purchase
// answers unpaid, unless a test's own call sets Paid.
using System;

public static class AppStore
{
	/// <summary>
	/// What a purchase answers; only a test sets it.
	/// </summary>
	public static bool Paid;

	public static void Purchase(string productIdentifier, Action<bool> callback)
	{
		Console.WriteLine("AppStore " + productIdentifier + (Paid ? " paid" : " unpaid"));
		callback(Paid);
	}
}
