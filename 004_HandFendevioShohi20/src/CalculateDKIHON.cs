/*
 * Calculate copies the string value of X_NOZEISHANM into DKIHON_T_1_1_1 for form DKIHON.
 */
namespace Hand.Fendevio.Shohi20
{
	using System;
	using Lambda;
public class CalculateDKIHON : ICalculate
	{
		public string FormName
		{
			get
			{
				return "DKIHON";
			}
		}
		public void Calculate(DataManager D,EventArgs eventArgs_)
		{
			D["DKIHON_T_1_1_1"].S = D["X_NOZEISHANM"].S;
		}
	}
}
