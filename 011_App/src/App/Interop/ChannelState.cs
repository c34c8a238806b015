/*
 * Names byte-sized channel states; casting byte 1 yields an unnamed value.
 */
namespace App.Interop
{
    public enum ChannelState : byte
    {

        Idle = 0,

        Active = 2,
    }
}
