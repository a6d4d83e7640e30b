// Stand-in for the maker's framework (Cobra): toolbar of an editable grid (add row, delete row);
// designer items come after the built-in buttons.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Cobra.Custom
{
    public class DataGridToolStrip : ToolStrip, ISupportInitialize
    {
        private CDataGrid grid;
        private bool imagesOnly;
        private readonly ToolStripButton addButton, deleteButton;

        public DataGridToolStrip()
        {
            GripStyle = ToolStripGripStyle.Hidden;
            addButton = new ToolStripButton("Új sor", ToolImages.Plus(Color.Green));
            addButton.Name = "AddRowButton";
            addButton.ToolTipText = "Új sor";
            addButton.Click += delegate { if (grid != null) grid.AddRow(); };
            deleteButton = new ToolStripButton("Sor törlése", ToolImages.Minus(Color.Red));
            deleteButton.Name = "DeleteRowButton";
            deleteButton.ToolTipText = "Sor törlése";
            deleteButton.Click += delegate { if (grid != null) grid.DeleteRow(); };
            Items.AddRange(new ToolStripItem[] { addButton, deleteButton });
        }

        /// <summary>
        /// The grid the buttons edit; its new-row line goes off (Mono commits an empty row each time
        /// that line is entered and left), rows come from "Új sor".
        /// </summary>
        public CDataGrid DataGrid
        {
            get { return grid; }
            set { grid = value; if (value != null) value.AllowUserToAddRows = false; }
        }

        /// <summary>Show the built-in buttons with images only.</summary>
        public bool ImagesOnly
        {
            get { return imagesOnly; }
            set
            {
                imagesOnly = value;
                ToolStripItemDisplayStyle s = value ? ToolStripItemDisplayStyle.Image : ToolStripItemDisplayStyle.ImageAndText;
                addButton.DisplayStyle = s;
                deleteButton.DisplayStyle = s;
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
