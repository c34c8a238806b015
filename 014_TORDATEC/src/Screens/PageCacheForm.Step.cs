namespace App
{
	public sealed partial class PageCacheForm : BaseForm2
	{
		/// <summary>Shows on the action button whether the step is complete (it animates while the step runs).</summary>
		private void SetStepComplete(bool StepComplete)
		{
			actionButton.IsActive = StepComplete;
			actionButton.AutoAnimate = !StepComplete;
		}
	}
}
