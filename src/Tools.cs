using UnityEngine;

/// <summary>
/// Formatting helpers for the screens.
/// </summary>
public static class Tools
{
	/// <summary>
	/// The value with two decimals, as shown beside a slider.
	/// </summary>
	public static string FloatToString (float pvalue)
	{
		return pvalue.ToString ("0.00");
	}
}
