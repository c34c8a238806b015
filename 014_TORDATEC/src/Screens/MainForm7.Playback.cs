namespace App
{
    public sealed partial class MainForm7 : BaseForm2
    {
        /// <summary>Brings the playback (the player or the preview picture) and the channel checks back to the step's state.</summary>
        private void ResetState()
        {
            this.ShowMedia(this.mediaPlayer.URL, this.previewPicture.ImageLocation);
            this.UpdateChannelChecks();
        }
    }
}
