using System;
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Shohi20;
using Xunit;

namespace Shohi20.Tests
{
	public class CalculationTests
	{
		[Fact]
		public void EnteredAmountFlowsThroughTheFormsIntoTheTaxDue()
		{
			DataManager D = TestData.NewCalculatingDataManager();
			D["K01000_T_1_1_28"].C = 1;
			D["K01000_T_1_1_29"].C = 1;
			D["S01000_T_3_1_5"].C = 1;

			// 10,512,345 incl. 5% -> 10,011,757 (M12000) -> base 10,011,000 (H01000, thousands)
			// -> tax 4% 400,440 -> national 400,400 (hundreds) + local 25% 100,100 = 500,500.
			D["M12000_T_1_1_5"].C = 10512345;

			Assert.Equal(10011757m, D["M12000_T_2_3_7"].C);
			Assert.Equal(10011757m, D["M01000_T_2_1_4"].C);
			Assert.Equal(10011000m, D["H01000_T_1_2_1"].C);
			Assert.Equal(400440m, D["H01000_T_1_2_3"].C);
			Assert.Equal(10011000m, D["S01000_T_1_1_1"].C);
			Assert.Equal(400400m, D["S01000_T_1_1_9"].C);
			Assert.Equal(100100m, D["S01000_T_2_1_4"].C);
			Assert.Equal(500500m, D["S01000_T_2_1_10"].C);
		}

		[Fact]
		public void RealTimeCalculationOffWaitsForRecalculation()
		{
			DataManager D = TestData.NewDataManager();
			CalculateMain calc = new CalculateMain(D);
			D.AllCalculate = false;
			D["M12000_T_1_1_5"].C = 10500;
			Assert.Equal(0m, D["M12000_T_2_3_7"].C);

			calc.Recalculate();
			Assert.Equal(10000m, D["M12000_T_2_3_7"].C);
		}

		[Fact]
		public void AYearOnANotificationFormSetsItsCodeField()
		{
			DataManager D = TestData.NewCalculatingDataManager();
			D["T24000_T_1_1_2"].C = 20;
			D["T04000_T_4_1_6"].C = 20;
			Assert.Equal(4m, D["T24000_T_1_1_1"].C);
			Assert.Equal(4m, D["T04000_T_4_1_5"].C);

			D["T24000_T_1_1_2"].C = 0;
			Assert.Equal(0m, D["T24000_T_1_1_1"].C);
			Assert.Equal(4m, D["T04000_T_4_1_5"].C);
		}

		[Theory]
		[InlineData("12345.67", 3, "12000")]
		[InlineData("400440", 2, "400400")]
		[InlineData("94.9999", -2, "94.99")]
		[InlineData("-1234.5", 0, "-1234")]
		public void RoundDownTruncatesAtTheTenPowerPlace(string value, int digits, string expected)
		{
			Assert.Equal(decimal.Parse(expected), Utility.RoundDown(decimal.Parse(value), digits));
		}

		[Theory]
		[InlineData(9500, 95, 400)]
		[InlineData(9499, 94.99, 0)]
		public void TheNinetyFivePercentRatioDecidesFullDeduction(int taxableSales, decimal ratio, decimal fullDeduction)
		{
			DataManager D = TestData.NewDataManager();
			D["H02000_T_1_3_3"].C = taxableSales;
			D["H02000_T_1_3_6"].C = 10000 - taxableSales;
			D["H02000_T_1_2_2"].C = 10500;	// entered when the ratio reaches 95 %
			D["M02000_T_2_4_2"].C = 10500;	// taken from M02000 below 95 %

			D.Calculate(delegate { new CalculateH02000().Calculate(D, EventArgs.Empty); });

			Assert.Equal(ratio, D["H02000_T_1_3_8"].C);
			Assert.Equal(fullDeduction, D["H02000_T_1_2_7"].C);
			Assert.Equal(ratio < 95 ? FieldAttribute.Disable : FieldAttribute.Enable, D["H02000_T_1_2_4"].A);

			// H02200 picks its source by its own ratio, here on the other side of 95 from H02000's.
			D["K01000_T_1_1_28"].C = 1;
			D["K01000_T_1_1_29"].C = 1;
			D["H02200_T_1_3_3"].C = 18999 - taxableSales;
			D["H02200_T_1_3_6"].C = taxableSales - 8999;
			D["M14000_T_1_1_6"].C = 21000;	// taken at 95 % or more when both flags are 1
			D.Calculate(delegate { new CalculateH02200().Calculate(D, EventArgs.Empty); });
			Assert.Equal(ratio < 95 ? 21000m : 10500m, D["H02200_T_1_2_2"].C);
		}

		[Fact]
		public void AttributesDecideWhetherACalculationWriteLands()
		{
			DataManager D = TestData.NewCalculatingDataManager();
			D["S01000_T_3_1_5"].C = 1;
			D["M01000_T_2_1_2"].C = 1050000;	// entered (Enable), incl. 5 %: base 1,000,000, tax 40,000
			Assert.Equal(40000m, D["H01000_T_1_2_3"].C);

			// A field the user overwrote keeps the user's value through recalculation.
			D["H01000_T_1_2_3"].A = FieldAttribute.上書入力;
			D["H01000_T_1_2_3"].C = 39999;
			D["M01000_T_2_1_2"].C = 2100000;
			Assert.Equal(39999m, D["H01000_T_1_2_3"].C);
			Assert.Equal(2000000m, D["H01000_T_1_2_1"].C);

			// SS writes whatever the attribute: an entered interim amount is cut to hundreds.
			D["S01000_T_1_1_10"].C = 12345;
			Assert.Equal(FieldAttribute.AC, D["S01000_T_1_1_10"].A);
			Assert.Equal(12300m, D["S01000_T_1_1_10"].C);

			// Bank text stays while its group applies (AC) and is cleared when it does not (CC).
			D["S01000_T_6_1_3"].S = "銀行";
			Assert.Equal("銀行", D["S01000_T_6_1_3"].S);
			Assert.Equal(1m, D["S01000_T_6_1_4"].C);
			D["S01000_T_6_1_1"].C = 1;
			Assert.Equal(FieldAttribute.CC, D["S01000_T_6_1_3"].A);
			Assert.Equal("", D["S01000_T_6_1_3"].S);
			Assert.Equal(0m, D["S01000_T_6_1_4"].C);
		}

		[Fact]
		public void H06000ApportionsTheHeaderTaxToEachListRow()
		{
			DataManager D = TestData.NewCalculatingDataManager();
			D["H06000_T_3_1_2"].C = 10000;
			D["H06000_T_3_1_3"].C = 2500;
			DataTable table = D.T.Tables["H060001"];
			DataRow row = table.NewRow();
			row["C7"] = "平";
			row["C15"] = 1;
			row["C16"] = 3;
			row["C21"] = 100;
			row["C22"] = 20;
			row["C26"] = "銀行";
			row["C34"] = "カナ";
			row["A_C23"] = (int)FieldAttribute.Preserve;
			row["C23"] = 5;
			table.Rows.Add(row);

			Assert.Equal(4m, row["C6"]);
			Assert.Equal(3300m, row["C18"]);	// 3333.33 cut to hundreds
			Assert.Equal(800m, row["C19"]);
			Assert.Equal(4100m, row["C20"]);
			Assert.Equal(5m, row["C23"]);	// Preserve keeps the entered total
			Assert.Equal("銀行", row["C26"]);	// C24 = 0: the C25 group is in use (NotUsed keeps it)
			Assert.Equal(1m, row["C27"]);
			Assert.Equal("", row["C34"]);	// the C34 group does not apply and is cleared

			row["C24"] = 1;
			Assert.Equal("", row["C26"]);
			Assert.Equal(0m, row["C27"]);
		}
	}
}
