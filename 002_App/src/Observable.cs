using System.Collections.Generic;

namespace App {
    /// <summary>
    /// 	<para>A range of allowed values (First..Second, both included), checked before a value goes to the board.</para>
    /// </summary>
    public class Observable<T> {
        private readonly T first;
        private readonly T second;

        public Observable(T first, T second) {
            this.first = first;
            this.second = second;
        }

        public T First { get { return first; } }
        public T Second { get { return second; } }

        public bool Accepts(T value) {
            IComparer<T> comparer = Comparer<T>.Default;
            return comparer.Compare(first, value) <= 0 && comparer.Compare(value, second) <= 0;
        }

        public bool Contains(T value) { return Accepts(value); }
        public bool CanAccept(T value) { return Accepts(value); }
        public bool IsValid(T value) { return Accepts(value); }
        public bool IsDefined(T value) { return Accepts(value); }
        public bool Validate(T value) { return Accepts(value); }
        public bool TryUpdate(T value) { return Accepts(value); }
        public bool Update(T value) { return Accepts(value); }
    }
}
