/*
 * Declares three private nested delegate types, each taking no arguments and returning nothing.
 */
namespace App
{
    public sealed partial class CallbackRegistry : BaseForm2
    {
        private delegate void ApplyDelegate();

        private delegate void NoArgNotifier();

        private delegate void NoArgHandler();
    }
}
