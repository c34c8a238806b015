namespace App {
    /// <summary>The range holder (Observable) under the name 004_Base gives it.</summary>
    public class Binding<T> : Observable<T> {
        public Binding(T first, T second) : base(first, second) { }
    }
}
