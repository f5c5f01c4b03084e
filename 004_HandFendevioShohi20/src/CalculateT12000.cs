/*
 * Fills code fields on form T12000: two items become 4 when their companion field is nonzero, else
 * 0.
 */
namespace Hand.Fendevio.Shohi20
{
	using System;
	using Lambda;
	
	public class CalculateT12000 : ICalculate
	{
		public string FormName
		{
			get
			{
				return "T12000";
			}
		}
		public void Calculate(DataManager D,EventArgs eventArgs_)
		{
			D["T12000_T_1_1_1"].C =
				D["T12000_T_1_1_2"].C != 0 ? 4 : 0;
			// Japanese era names map to 4 for Heisei down to 1 for Meiji; any other text yields 0.
			switch(D["T12000_T_1_1_10"].S)
			{
				case "平成":
					D["T12000_T_1_1_9"].C = 4;      break;
				case "昭和":
					D["T12000_T_1_1_9"].C = 3;      break;
				case "大正":
					D["T12000_T_1_1_9"].C = 2;      break;
				case "明治":
					D["T12000_T_1_1_9"].C = 1;      break;
				default:
					D["T12000_T_1_1_9"].C = 0;      break;
			}
			D["T12000_T_1_1_14"].C =
				D["T12000_T_1_1_15"].C != 0 ? 4 : 0;
		}
	}
}
