/*
 * Wraps an int bit set of Targets values with one bool property per target. Setting true ORs the
 * bit in, and false masks it out. For example, Target 5 with 入力用 set true becomes 7.
 */
namespace Hand.Fendevio.Lambda.Print
{
	/// <summary>
	/// 印刷対象（Targets のビットの和）。
	/// </summary>
	public class TargetClass
	{
		public TargetClass(int target_)
		{
			Target = target_;
		}

		/// <summary>印刷対象のビットの和</summary>
		public int Target { get; set; }

		public bool 提出用
		{
			get { return Get(Targets.提出用); }
			set { Set(Targets.提出用, value); }
		}

		public bool 入力用
		{
			get { return Get(Targets.入力用); }
			set { Set(Targets.入力用, value); }
		}

		public bool 控用
		{
			get { return Get(Targets.控用); }
			set { Set(Targets.控用, value); }
		}

		public bool OCR
		{
			get { return Get(Targets.OCR); }
			set { Set(Targets.OCR, value); }
		}

		private bool Get(Targets target_)
		{
			return (Target & (int)target_) != 0;
		}

		private void Set(Targets target_, bool on_)
		{
			Target = on_ ? Target | (int)target_ : Target & ~(int)target_;
		}
	}
}
