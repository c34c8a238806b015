/*
 * Bundles two unsigned numbers with a ConfirmHandler into one value type.
 */
namespace App
{
    public struct GraniteBeacon
    {
        public uint Major;
        public uint Minor;
        public ConfirmHandler Source;
    }
}
