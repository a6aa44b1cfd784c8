using System;
using System.Windows.Forms;
using System.Collections;

namespace EXControls
{
    /// <summary>
    /// A list view item that carries an ArrayList of images along with its text and, through
    /// MyValue, a string value.
    /// </summary>
    public class EXMultipleImagesListViewItem : EXControls.EXListViewItem
    {
        /// <summary>
        /// Stays null after the parameterless and text-only constructors until the MyImages setter
        /// assigns it, so readers must allow for null.
        /// </summary>
        private ArrayList _images;

        /// <summary>
        /// Initializes a new instance of the <see cref="EXMultipleImagesListViewItem"/> class.
        /// </summary>
        public EXMultipleImagesListViewItem()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EXMultipleImagesListViewItem"/> class.
        /// </summary>
        /// <param name="text">Text</param>
        public EXMultipleImagesListViewItem(string text)
            : base()
        {
            this.Text = text;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EXMultipleImagesListViewItem"/> class.
        /// </summary>
        /// <param name="images">The images.</param>
        public EXMultipleImagesListViewItem(ArrayList images)
        {
            // Only the reference is stored, so later changes the caller makes to the list show up
            // in this item.
            _images = images;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EXMultipleImagesListViewItem"/> class.
        /// </summary>
        /// <param name="text">Text.</param>
        /// <param name="images">The images.</param>
        public EXMultipleImagesListViewItem(string text, ArrayList images)
        {
            this.Text = text;
            _images = images;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EXMultipleImagesListViewItem"/> class.
        /// </summary>
        /// <param name="text">Text.</param>
        /// <param name="images">The images.</param>
        /// <param name="value">The value.</param>
        public EXMultipleImagesListViewItem(string text, ArrayList images, String value)
        {
            this.Text = text;
            _images = images;
            this.MyValue = value;
        }

        /// <summary>
        /// Gets or sets the images.
        /// </summary>
        /// <value>The images.</value>
        public ArrayList MyImages
        {
            get { return _images; }
            set { _images = value; }
        }
    }
}
