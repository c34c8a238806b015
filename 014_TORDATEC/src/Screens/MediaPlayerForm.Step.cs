namespace App
{
    public sealed partial class MediaPlayerForm : BaseForm2
    {
        /// <summary>
        /// Shows the step's media for its state: the player with its file while the step runs; once the step is
        /// complete the player is emptied and the picture shows instead.
        /// </summary>
        private void CompleteStep(bool StepComplete)
        {
            this.SetMedia(StepComplete ? string.Empty : this.mediaPlayer.URL, this.pictureBox.ImageLocation);
        }
    }
}
