namespace App
{public sealed partial class BoardForm:BaseForm2{private delegate void RefreshCallback();private delegate void CompletionCallback();}}
