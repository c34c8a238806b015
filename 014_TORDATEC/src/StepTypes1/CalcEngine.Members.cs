namespace App
{
	/// <summary>The calculation step's two switches that its input panel (NewInputInfo1) edits.</summary>
	public sealed partial class CalcEngine : IConfigSource
	{
		/// <summary>A copy to repeat the step: a new step of its registered type with its settings.</summary>
		public override ChildControl Clone(ChildControl c)
		{
			return base.Clone(EntryRegistry.Instance.Create(this.Key));
		}
		readonly Option<bool> firstOption = new Option<bool>("FirstOption");
		readonly Option<bool> secondOption = new Option<bool>("SecondOption");

		public bool FirstOption { get { return firstOption.Value; } set { firstOption.Value = value; } }
		public bool SecondOption { get { return secondOption.Value; } set { secondOption.Value = value; } }

		/// <summary>The step's duration, as its constructor sets it.</summary>
		public Quantity Duration { get; set; }

		/// <summary>Retries the third phase once, when its answer is one that may be retried, on the matrix as it
		/// stood before the first call (the DLL may have changed it); returns the DLL's new answer.</summary>
		private System.Int32 RetryCalcPh3(ref CalcOutput stru, System.Text.StringBuilder ph3Val, System.Int32 code, ref System.Double[,] matrix)
		{
			if (!IsRetryable((ResultCode)code))
			{
				return code;
			}
			for (System.Int32 v = 0; v < matrix.GetLength(0); v++)
			{
				for (System.Int32 w = 0; w < matrix.GetLength(1); w++)
				{
					stru.Matrix[v, w] = matrix[v, w];
				}
			}
			ph3Val.Clear();
			return C3IDDAC3ICalcPh3(ref stru, ph3Val);
		}
	}

	/// <summary>The calculation step's options (the step keeps none of its own yet).</summary>
	public sealed class CalcOptions
	{
	}
}
