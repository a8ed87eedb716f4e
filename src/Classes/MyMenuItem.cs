/*
 * A Windows Forms menu item that also carries a receipt id beside its caption.
 */
using System;
using System.Windows.Forms;

namespace PELNORO.Classes
{
    class MyMenuItem:System.Windows.Forms.MenuItem
    {
        public MyMenuItem(string name):base(name) {}
        public Int32 ReciboId { get; set; }
    }
}
