namespace App
{
	/// <summary>The run's side of the gallery, as the running steps see it (ServiceHolder124.Invoke(step)): a step posts its
	/// report, then ends in one of the ways below, or, while its unit is not ready, asks to be called again after a delay.
	/// The step types name the same calls in their own words; those names stand here beside the calls they mean.</summary>
	public partial class IGalleryEvents
	{
		public enum StepEnd { Running, Passed, Noted, Warned, Failed }

		/// <summary>How the running step ended, its last report, and the delay (s) after which a waiting step asks again.</summary>
		public StepEnd Outcome { get; private set; }
		public object Report { get; private set; }
		public float RetryDelay { get; private set; }
		public string RetryText { get; private set; }

		public void Post(ref bool posted, object report) { Report = report; posted = true; }
		public void End(StepEnd outcome) { Outcome = outcome; RetryDelay = 0; }
		public void Wait(float delay, string text) { Outcome = StepEnd.Running; RetryDelay = delay; RetryText = text; }

		public void Prepare(ref bool posted, object report) { Post(ref posted, report); }
		public void Notify(ref bool posted, object report) { Post(ref posted, report); }
		public void Publish(ref bool posted, object report) { Post(ref posted, report); }
		public void Reject(ref bool posted, object report) { Post(ref posted, report); }
		public void ReportResult(ref bool posted, object report) { Post(ref posted, report); }
		public void SelectOutput(ref bool posted, object report) { Post(ref posted, report); }
		public void SetPower(ref bool posted, object report) { Post(ref posted, report); }
		public void ShowPrompt(ref bool posted, object report) { Post(ref posted, report); }
		public void ShowResult(ref bool posted, object report) { Post(ref posted, report); }
		public void Store(ref bool posted, object report) { Post(ref posted, report); }
		public void TryLocate(ref bool posted, object report) { Post(ref posted, report); }
		public void WriteResult(ref bool posted, object report) { Post(ref posted, report); }

		public void Accept() { End(StepEnd.Passed); }
		public void Complete() { End(StepEnd.Passed); }
		public void Continue() { End(StepEnd.Passed); }
		public void ContinueNext() { End(StepEnd.Passed); }
		public void Proceed() { End(StepEnd.Passed); }
		public void ReadData() { End(StepEnd.Passed); }
		public void ShowDefault() { End(StepEnd.Passed); }
		public void ShowDone() { End(StepEnd.Passed); }
		public void ShowOk() { End(StepEnd.Passed); }
		public void ShowPass() { End(StepEnd.Passed); }
		public void ShowNotice() { End(StepEnd.Noted); }
		public void ShowFull() { End(StepEnd.Noted); }
		public void Retry() { End(StepEnd.Noted); }
		public void ShowWarning() { End(StepEnd.Warned); }
		public void ShowCompact() { End(StepEnd.Warned); }
		public void Abort() { End(StepEnd.Failed); }
		public void Cancel() { End(StepEnd.Failed); }
		public void Reject() { End(StepEnd.Failed); }
		public void Advance() { End(StepEnd.Failed); }
		public void ShowFailure() { End(StepEnd.Failed); }
		public void ShowFault() { End(StepEnd.Failed); }

		public void UpdateView() { Refresh(); }

		public void Delay(float delay, string text) { Wait(delay, text); }
		public void ReportWaitTime(float delay, string text) { Wait(delay, text); }
		public void Schedule(float delay, string text) { Wait(delay, text); }
		public void ShowProgress(float delay, string text) { Wait(delay, text); }
		public void ShowValue(float delay, string text) { Wait(delay, text); }
		public void UpdateProgress(float delay, string text) { Wait(delay, text); }
	}

	public partial class ContentPage
	{
		/// <summary>The gallery whose run the step takes part in (given with ProcessRequest).</summary>
		public IGalleryEvents Gallery { get; set; }
	}
}
