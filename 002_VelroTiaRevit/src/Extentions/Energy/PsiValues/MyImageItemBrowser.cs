/*
 * A modal picker that shows a list of image items as large thumbnails and hands back the one the
 * user chooses. The constructor that takes items wires the Load and FormClosed handlers, stores
 * the list and fills the image list and list view at once. Only items flagged visible appear, and
 * each is keyed by its item key. Setting SelectedItem highlights the matching row. OK or a
 * double-click reads the first selected row back into SelectedItem and closes with OK. Cancel
 * closes with Cancel and leaves SelectedItem as it was. Saved form data is loaded on Load and
 * saved when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VelroTia.Utilities;
using PelreLia.Gui;
using Ac.Mui;

namespace VelroTia.Revit.Extentions.Energy.PsiValues
{
    internal class MyImageItemBrowser : Form
    {
        private List<IMyImageItem> _items;

        private IMyImageItem _selectedItem;

        private System.ComponentModel.IContainer components;

        internal Button buttonOK;

        internal Button buttonCancel;

        internal ListView ListViewImages;

        internal ImageList ImageListImagesLarge;

        public IMyImageItem SelectedItem
        {
            get
            {
                return _selectedItem;
            }
            set
            {
                _selectedItem = value;
                // Setting the property also updates the list view, so set it after the items are
                // loaded or no row will match its key.
                SelectSelectedItem();
            }
        }

        public MyImageItemBrowser()
        {
            InitializeComponent();
            // Localization runs only at run time, not while the designer hosts the form.
            if (!DesignMode)
            {
                Localization.SetControlsText(this);
            }
        }

        public MyImageItemBrowser(List<IMyImageItem> items) : this()
        {
            FormClosed += MyImageItemBrowser_FormClosed;
            Load += MyImageItemBrowser_Load;
            GuiDisableCompatibleTextRendering.Run(this);
            // The list must be stored before LoadItems reads it, and it must not be null, since
            // LoadItems reads its Count.
            _items = items;
            LoadItems();
        }

        private void MyImageItemBrowser_Load(object sender, EventArgs e)
        {
            VelroTia.Revit.Extentions.Common.FormSettings.FormSettingsManager.LoadFormData(this);
            // This runs after LoadFormData, so placement near the mouse overrides any location the
            // saved form data set.
            Location = FormUtilities.GetFormLocationByMouse(this);
        }

        private void MyImageItemBrowser_FormClosed(object sender, FormClosedEventArgs e)
        {
            VelroTia.Revit.Extentions.Common.FormSettings.FormSettingsManager.SaveFormData(this);
        }

        private void LoadItems()
        {
            for (int i = 0; i <= _items.Count - 1; i++)
            {
                IMyImageItem itemCurrent = _items[i];
                // Items not flagged visible get neither an image nor a row, so SelectedItem cannot
                // highlight them later.
                if (itemCurrent.ListItemVisible)
                {
                    System.Drawing.Bitmap largeImage = itemCurrent.ListItemLargeImage;

                    // Each bitmap is fitted into the image list's 150 by 150 cell and centred on a
                    // white background.
                    largeImage = ImageUtils.ScaleAndCenterImageToFit(largeImage, ImageListImagesLarge.ImageSize.Width, ImageListImagesLarge.ImageSize.Height, System.Drawing.Color.White);
                    ImageListImagesLarge.Images.Add(itemCurrent.ListItemKey, largeImage);
                    var item = new System.Windows.Forms.ListViewItem();
                    // The row name, the image key and the item key are the same string, so
                    // SelectSelectedItem can find the row by ContainsKey and by the key indexer.
                    item.Name = itemCurrent.ListItemKey;
                    item.Text = itemCurrent.ListItemText;
                    item.ImageKey = itemCurrent.ListItemKey;
                    // Tag keeps the source item so that SubmitForm can hand it back.
                    item.Tag = itemCurrent;
                    ListViewImages.Items.Add(item);
                }
            }
        }

        private void SelectSelectedItem()
        {
            // Any current selection is cleared first, so at most the requested row ends up
            // selected.
            foreach (ListViewItem item in ListViewImages.SelectedItems)
            {
                item.Selected = false;
            }

            if (_selectedItem != null)
            {
                // If the key has no row, for example because the item is hidden, the list is left
                // with nothing selected.
                if (ListViewImages.Items.ContainsKey(_selectedItem.ListItemKey))
                {
                    ListViewImages.Focus();
                    ListViewImages.Items[_selectedItem.ListItemKey].Selected = true;
                    ListViewImages.Select();
                    ListViewImages.FocusedItem = ListViewImages.Items[_selectedItem.ListItemKey];
                    ListViewImages.Select();
                }
            }
        }

        private void SubmitForm()
        {
            // Only the first selected row counts; with nothing selected the result is null.
            if (ListViewImages.SelectedItems.Count > 0)
            {
                _selectedItem = ListViewImages.SelectedItems[0].Tag as IMyImageItem;
            }
            else
            {
                _selectedItem = null;
            }

            // DialogResult is set before Close so that the caller of ShowDialog sees OK.
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            SubmitForm();
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        private void ListViewImages_DoubleClick(object sender, EventArgs e)
        {
            SubmitForm();
        }

        private void ListViewImages_SelectedIndexChanged(object sender, EventArgs e)
        {
            // OK is enabled only while a row is selected.
            buttonOK.Enabled = ListViewImages.SelectedItems.Count > 0;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ListViewImages = new ListView();
            ImageListImagesLarge = new ImageList(components);
            buttonCancel = new Button();
            buttonOK = new Button();
            SuspendLayout();
            // 
            // ListViewImages
            // 
            ListViewImages.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            ListViewImages.LargeImageList = ImageListImagesLarge;
            ListViewImages.Location = new System.Drawing.Point(12, 12);
            ListViewImages.Name = "ListViewImages";
            ListViewImages.Size = new System.Drawing.Size(668, 426);
            ListViewImages.TabIndex = 2;
            ListViewImages.UseCompatibleStateImageBehavior = false;
            ListViewImages.DoubleClick += ListViewImages_DoubleClick;
            ListViewImages.SelectedIndexChanged += ListViewImages_SelectedIndexChanged;
            // 
            // ImageListImagesLarge
            // 
            ImageListImagesLarge.ColorDepth = ColorDepth.Depth16Bit;
            ImageListImagesLarge.ImageSize = new System.Drawing.Size(150, 150);
            ImageListImagesLarge.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // buttonCancel
            // 
            buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonCancel.Location = new System.Drawing.Point(605, 444);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new System.Drawing.Size(75, 23);
            buttonCancel.TabIndex = 1;
            buttonCancel.Text = "&Cancel";
            buttonCancel.UseVisualStyleBackColor = true;
            buttonCancel.Click += btCancel_Click;
            // 
            // buttonOK
            // 
            buttonOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonOK.Location = new System.Drawing.Point(524, 444);
            buttonOK.Name = "buttonOK";
            buttonOK.Size = new System.Drawing.Size(75, 23);
            buttonOK.TabIndex = 0;
            buttonOK.Text = "&OK";
            buttonOK.UseVisualStyleBackColor = true;
            buttonOK.Click += okButton_Click;
            // 
            // MyImageItemBrowser
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(692, 473);
            Controls.Add(ListViewImages);
            Controls.Add(buttonCancel);
            Controls.Add(buttonOK);
            MinimizeBox = false;
            MinimumSize = new System.Drawing.Size(284, 289);
            Name = "MyImageItemBrowser";
            ShowIcon = false;
            Text = "Select image";
            ResumeLayout(false);
        }
    }
}
