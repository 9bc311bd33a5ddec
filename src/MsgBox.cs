/*
 * Shows a message box whose caption is always Product.Name.
 */
using System;
using System.Windows.Forms;

namespace RendaTo
{
    public static class MsgBox
    {
        public static void Show(String text)
        {
            MessageBox.Show(text, Product.Name);
        }
    }
}
