using System.Collections.Specialized;
using System.Collections.Generic;
using System;

/// <summary>
/// An interface for our SDK's purposes.
/// </summary>
public interface IIxty
{
	/// <summary>
	/// Initializes the SDK instance with your app's <paramref name="apiKey"/> and <paramref name="secretKey"/>. You can pass in your own <paramref name="endpoint"/> if you need to be able to switch between development and production environments.
	/// </summary>
	void Init(string apiKey, string secretKey, bool isDebug = false, string endpoint = null);

	/// <summary>
	/// Requests the suggested SKUs from the server, <paramref name="onSuccess"/> is called upon call success.
	/// </summary>
	void GetSuggestedSKUs(Action<OrderedDictionary> onSuccess, string[] defaultSKUs, string[] limitSKUs);

	/// <summary>
	/// Requests the suggested SKUs from the server.
	/// </summary>
	/// <param name="onSuccess">On success.</param>
	/// <param name="onFailure">On failure.</param>
	void GetSuggestedSKUs(Action<OrderedDictionary> onSuccess, Action<string> onFailure, string[] limitSKUs);

	/// <summary>
	/// Request a <![CDATA[Dictionary<string, string>]]> of SKUs from the server.
	/// </summary>
	/// <param name="onSuccess">On success.</param>
	/// <param name="onFailure">On failure.</param>
	void GetAllSKUs(Action<Dictionary<string, string>> onSuccess, Action<string> onFailure,string[] limitSKUs=null);


	/// <summary>
	/// Logs a purchase.
	/// </summary>
	/// <param name="sku">SKU.</param>
	/// <param name="orderId">Order identifier.</param>
	/// <param name="timestamp">Timestamp.</param>
	void LogPurchase(string sku, string orderId, long timestamp);

	/// <summary>
	/// Logs a purchase.
	/// </summary>
	/// <param name="sku">SKU.</param>
	/// <param name="orderId">Order identifier.</param>
	void LogPurchase(string sku, string orderId);

	/// <summary>
	/// Logs the session start.
	/// </summary>
	void LogSessionStart();

	/// <summary>
	/// Logs the session end.
	/// </summary>
	void LogSessionEnd();
}
