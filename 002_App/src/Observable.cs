using System.Collections.Generic;

namespace App {
    /// <summary>
    /// 	<para>A range of allowed values (First..Second, both included), checked before a value goes to the board: the program's Range<T> under the names these parts use.</para>
    /// </summary>
    public class Observable<T> : Range<T> {
        public Observable(T first, T second) : base(first, second) {
        }

        public bool Accepts(T value) { return Contains(value); }
        public bool CanAccept(T value) { return Accepts(value); }
        public bool IsValid(T value) { return Accepts(value); }
        public bool IsDefined(T value) { return Accepts(value); }
        public bool Validate(T value) { return Accepts(value); }
        public bool TryUpdate(T value) { return Accepts(value); }
        public bool Update(T value) { return Accepts(value); }
    }
}
