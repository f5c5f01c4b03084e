/*
 * Sets four T13000 fields to 4 when the field paired with each is nonzero, and to 0 otherwise.
 */
namespace Hand.Fendevio.Shohi20 {
  public class CalculateT13000 : Hand.Fendevio.Lambda.ICalculate {
    public string FormName { get { return "T13000"; } }

    public void Calculate(Hand.Fendevio.Lambda.DataManager D, System.EventArgs eventArgs_) {
      D["T13000_T_1_1_1"].C = D["T13000_T_1_1_2"].C !=    0 ? 4 : 0;
      D["T13000_T_1_1_9"].C = D["T13000_T_1_1_10"].C !=    0 ? 4 : 0;
      D["T13000_T_4_1_1"].C = D["T13000_T_4_1_2"].C !=    0 ? 4 : 0;
      D["T13000_T_4_1_5"].C = D["T13000_T_4_1_6"].C !=    0 ? 4 : 0;
    }
  }
}
