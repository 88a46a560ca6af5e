/*
 * Builds the fixed option-function entries once from display texts and resolves a numeric code to
 * one of them. Codes that match no entry fall back to the none entry or to a new custom entry.
 */
using System.Collections.Generic;

using DM037_V2.Model;

public sealed class OptionFunctionCatalog
{
	private CodeplugManager common = new CodeplugManager();

	public static OptionalFunction NoneOption = new NoneOptionFunction(CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786558655)]);

	public static OptionalFunction GpsOption = new GPSOptionFunction(CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786556354)]);

	public static OptionalFunction BluetoothOption = new BluetoothOptionFunction(CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786556411)]);

	public static OptionalFunction GpsAndBluetoothOption = new GPSAndBluetoothOptionFunction(CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786531610)]);

	public static OptionalFunction AllOption = new AllOptionFunction(CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786531603)]);

	/// <summary>
	/// Static initializers run in textual order, so the fields above are set before this list is
	/// built. GpsAndBluetoothOption is not in the list, so FindByCode does not return it.
	/// </summary>
	public static List<OptionalFunction> AllOptions = new List<OptionalFunction>
	{
		OptionFunctionCatalog.NoneOption,
		OptionFunctionCatalog.GpsOption,
		OptionFunctionCatalog.BluetoothOption,
		OptionFunctionCatalog.AllOption
	};

	public OptionalFunction FindByCode(int number)
	{
		using (List<OptionalFunction>.Enumerator enumerator = OptionFunctionCatalog.AllOptions.GetEnumerator())
		{
			OptionalFunction of;
			while (enumerator.MoveNext())
			{
				of = enumerator.Current;
				if (of.CodeNumber == number)
				{
					return of;
				}
			}
		}
		if (number == 48)
		{
			return OptionFunctionCatalog.NoneOption;
		}
		// Each unmatched code other than 48 yields a new instance, so repeated calls return
		// distinct objects.
		return new CustomOptionFunction(number, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786556408)]);
	}
}
