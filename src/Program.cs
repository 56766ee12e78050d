/*
 * Starts the Windows Forms message loop with a seating plan window, built with a new label, as the
 * main form.
 */
using System;
using System.Windows.Forms;

namespace AlvaRa
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new seatingPlan(new Label()));
        }
    }
}
