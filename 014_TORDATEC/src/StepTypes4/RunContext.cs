namespace App
{
	/// <summary>The run context that AppHost keeps: the result of the running test, by its code.</summary>
	public sealed class Context
	{
		public sealed class Result
		{
			public uint Code;
		}

		public Result TestResult { get; } = new Result();
	}
}
