/*
 * Part of the main form that tells the user about licence state and checks a licence.
 * ShowLicenceMessage and ShowLicenceFailure build a translated text and caption, then hand an
 * ActionEventArgs to ServiceHolder004.Run for display. ValidateLicence sets up a LicenceChecker
 * with three translated strings before calling Check, and turns any exception into a displayed
 * message plus a result taken from ConstantTable. Dispose releases the form's components.
 */
using Torvomex.Library;
using System;
using System.Text;
using System.Windows.Forms;
namespace App
{
    public sealed partial class MainForm13 : Form, IClockView
    {
        public void ShowLicenceMessage(string caption, Torvomex.Library.LicenceMsgType type)
        {
            // The history store is optional. Only when it is set is it cast to LicenceHistory and
            // tested with the caption, and a true result suppresses the message entirely.
            if (StoreRefresher.HistoryStore != null)
            {
                if (XenonRelay.Invoke(caption, ((LicenceHistory)StoreRefresher.HistoryStore).LastLicenceText))
                {
                    return;
                }
            }
            string text = Localizer.Translate(Licensing.LicenceMessages.GetMessage(type));
            // When the type equals this table value, an extra translated piece is joined in first,
            // so that type ends up with two appended pieces in this order.
            if (ConstantTable.ValueLookup(72280) == (int)type)
            {
                text = InstanceHolder42.Invoke(text, Strings.GetString(22183), Localizer.Translate(Strings.GetString(66779)));
            }
            text = InstanceHolder42.Invoke(text, Strings.GetString(22183), Localizer.Translate(Strings.GetString(66629)));
            // Only null falls back to the translated default caption; an empty caption is kept as
            // it is.
            if (caption == null)
            {
                caption = Localizer.Translate(Strings.GetString(66820));
            }
            ServiceHolder004.Run(new ActionEventArgs(text, caption, null, (ActionEventArgs.ActionKind)ConstantTable.ValueLookup(72284), (ActionEventArgs.ActionStatus)ConstantTable.ValueLookup(72288)));
        }
        public void ShowLicenceFailure(string source, int exitCode)
        {
            string text;
            // When this check on source holds, the product title is the heading and exitCode picks
            // the text: zero gives one message and any other value another. Otherwise a generic
            // text is shown with source as the caption.
            if (XenonRelay.Invoke(source, Strings.GetString(61102)))
            {
                if (exitCode == 0)
                {
                    text = Localizer.Translate(Strings.GetString(66851));
                }
                else
                {
                    text = Localizer.Translate(Strings.GetString(66884));
                }
                // The converted exitCode is substituted into the chosen text before it is shown.
                text = SingletonHolder1372.Run(text, Strings.GetString(66919), SingletonHolder1362.Invoke(ref exitCode));
                ServiceHolder004.Run(new ActionEventArgs()
                {
                    Heading = AppSettings.ProductTitle,
                    Body = text,
                });
                return;
            }
            text = Localizer.Translate(Strings.GetString(66928));
            text = SingletonHolder1372.Run(text, Strings.GetString(66919), SingletonHolder1362.Invoke(ref exitCode));
            ServiceHolder004.Run(new ActionEventArgs(text, source, null, (ActionEventArgs.ActionKind)ConstantTable.ValueLookup(72292), (ActionEventArgs.ActionStatus)ConstantTable.ValueLookup(72296)));
        }
        public bool ValidateLicence(string licence, int mode)
        {
            // The default result is read from the table before anything else; for one mode the
            // method returns early without creating a checker.
            bool result = ConstantTable.ValueLookup(72300) != 0;
            if (mode == ConstantTable.ValueLookup(72304))
            {
                return ConstantTable.ValueLookup(72308) != 0;
            }
            try
            {
                LicenceChecker checker = new LicenceChecker();
                InstanceHolder119.Run(checker, Localizer.Translate(Strings.GetString(66957)));
                SingletonHolder78.Run(checker, Localizer.Translate(Strings.GetString(66964)));
                InstanceHolder24.Run(checker, Localizer.Translate(Strings.GetString(66979)));
                // Check receives the licence path, the licence and the current language, and its
                // answer becomes the result.
                result = checker.Check(AppSettings.LicencePath, licence, Localizer.Language);
            }
            catch (Licensing.LicenceClient.LicenceException licenceError)
            {
                // Licence errors are caught before the general handler so their own title and
                // detail appear in the message.
                result = ConstantTable.ValueLookup(72312) != 0;
                ServiceHolder004.Run(new ActionEventArgs(InstanceHolder42.Invoke(Localizer.Translate(licenceError.Title), Strings.GetString(22183), licenceError.Detail), Localizer.Translate(Strings.GetString(66662)), null, (ActionEventArgs.ActionKind)ConstantTable.ValueLookup(72316), (ActionEventArgs.ActionStatus)ConstantTable.ValueLookup(72320)));
            }
            catch (System.Exception ex)
            {
                result = ConstantTable.ValueLookup(72324) != 0;
                ServiceHolder004.Run(new ActionEventArgs(Localizer.Translate(SingletonHolder122.Run(ex)), Localizer.Translate(Strings.GetString(66662)), null, (ActionEventArgs.ActionKind)ConstantTable.ValueLookup(72328), (ActionEventArgs.ActionStatus)ConstantTable.ValueLookup(72332)));
            }
            return result;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    // Components are released only on an explicit dispose, not during
                    // finalization.
                    InstanceHolder106.Run(components);
                }
            }
            base.Dispose(disposing);
        }
    }
}
