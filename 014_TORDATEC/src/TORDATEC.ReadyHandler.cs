/*
 * Declares two private delegate types, each with no parameters and no return value, nested in the
 * partial CallbackHost form class.
 */
using HClsGenFn;
using HDevIoLib;
using DataLogger;
using HMotorCtrlFn;
using HProgInfo;
using HSIdata;
using HTxtDatRw;
using System.Windows.Forms;

namespace App
{
    //=====================================================================================
    public sealed partial class CallbackHost : BaseForm2
    {
        /// <summary>
        /// Being private, only members of CallbackHost can name these types.
        /// </summary>
        private delegate void ReadyHandler();
        private delegate void DoneHandler();
    }
    //=====================================================================================
}
