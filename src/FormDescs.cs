/*
 * Form holding a single button; its controls are laid out by InitializeComponent at construction.
 */
using System;
using System.Windows.Forms;

namespace Lorvario
{
    public partial class FormDescs : Form
    {
        public FormDescs()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }
    }
}
