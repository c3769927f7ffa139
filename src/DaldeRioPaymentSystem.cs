/// <summary>
/// Two payment system values: Paypal at zero and Xsolla at one.
/// </summary>
public enum DaldeRioPaymentSystem
{
	Paypal,
	Xsolla
}
