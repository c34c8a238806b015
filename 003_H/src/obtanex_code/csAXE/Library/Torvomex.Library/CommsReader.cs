/*
 * Lists the reasons a licence message can be shown, each with a fixed number.
 */
namespace Torvomex.Library {
    public enum LicenceMsgType {
        /// <summary>
        /// Numbering starts at one, so the default value zero matches no named reason.
        /// </summary>
        NoLicenceFile = 1,
        NotAuthorised = 2,
        InvalidClock = 3,
        Expired = 4,
        ActivationReqd = 5,
        IncorrectVersion = 6,
        DisabledMaintenance = 7,
        ClockBackstep = 8
    }
}
