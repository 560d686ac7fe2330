using System;
using System.Windows.Forms;

namespace mixerchip0004adv.RegisterData
{
    public partial class FormChipRegisterControl
    {
        /// <summary>
        /// Mono's DataGridView raises no RowHeaderMouseClick: there a click on a row header is passed to its handler.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Type.GetType finds Mono.Runtime only under Mono, so on .NET no click handler is
            // added here.
            if (Type.GetType("Mono.Runtime") == null) return;
            // Column -1 stands for the row header, as in the event the grid would raise itself.
            dataGrid_RegisterData.MouseClick += delegate (object sender, MouseEventArgs m)
            {
                DataGridView.HitTestInfo hit = dataGrid_RegisterData.HitTest(m.X, m.Y);
                if (hit.Type == DataGridViewHitTestType.RowHeader)
                    dataGrid_RegisterData_RowHeaderMouseClick(sender, new DataGridViewCellMouseEventArgs(-1, hit.RowIndex, m.X, m.Y, m));
            };
        }
    }
}
