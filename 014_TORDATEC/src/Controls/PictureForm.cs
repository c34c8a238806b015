using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace App
{
    public class PictureForm : Form
    {
        public PictureForm()
        {
            TopLevel = false;
        }
    }
}
