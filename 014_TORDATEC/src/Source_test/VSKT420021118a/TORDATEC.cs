/*
 * Defines a fixed set of numbered audit codes covering program start and exit, credit and ID
 * changes, test and step progress, and I/O and device events.
 */
namespace TORDATEC {

    /// <summary>
    /// Values run from 1 to 22 without gaps, so a default zero matches no named member.
    /// </summary>
    public enum AuditAction {
        Startup = 1,
        ExitProgram  = 2,
        InitialCredit  = 3,
        AuthorisedIDChange  = 4,
        IDChangeFailure  = 5,
        IDChangeComplete  = 6,
        PackInvalid  = 7,
        CreditExhausted  = 8,
        PartUnlocked  = 9,
        CreditDeduction  = 10,
        StepSelection  = 11,
        ConfirmCharge  = 12,
        TestSelected  = 13,
        StartTest  = 14,
        StopTest  = 15,
        StepStarted  = 16,
        StepEnded  = 17,
        StepHalted  = 18,
        IoResult  = 19,
        EventPuFault  = 20,
        EventWdOp  = 21,
        WvDownloaded  = 22,
    }
}
