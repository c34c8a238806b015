/*
 * Names fourteen distinct 16-bit result values, so each value converts back to one name.
 */
namespace App.Interop
{
    public enum ResultCode2 : ushort
    {

        Ok = 20,

        Created = 22,

        Accepted = 28,

        BadRequest = 284,

        Unauthorized = 796,

        Forbidden = 17199,

        /// <summary>
        /// Largest value, still within the ushort range.
        /// </summary>
        NotFound = 49998,

        Conflict = 34091,

        Gone = 18223,

        TooLarge = 5140,

        Throttled = 35631,

        ServerError = 21295,

        Unavailable = 26415,

        Timeout = 32639,
    }
}
