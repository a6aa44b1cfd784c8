using System;
using System.Windows.Forms;

namespace EXControls
{
    /// <summary>
    /// A list view item that carries, through MyValue, a string value.
    /// </summary>
    public class EXListViewItem : ListViewItem
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EXListViewItem"/> class.
        /// </summary>
        public EXListViewItem()
            : base()
        {
        }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        public String MyValue { get; set; }
    }
}
