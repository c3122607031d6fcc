/*
 * A user control that lays out picture items in a scrolling flow panel and keeps its own list of
 * them next to the panel's controls. It turns each item's selection and check changes into events
 * raised by the control itself. AddPicture puts each item into both the panel and the list, and
 * Remove and Clear update both. When multiple selection is off, selecting one item first deselects
 * every other item, and then SelectedIndexChanged fires.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace SelmeNia {
    public class PictureBoxPanel : UserControl {
        #region Define Event

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.FlowLayoutPanel flowPanel;

        private EventHandler selectedIndexChanged;

        /// <summary>
        /// Each handler is wrapped in a new EventHandler, and removal still matches it because
        /// delegate removal compares target and method, not the delegate instance.
        /// </summary>
        public event EventHandler SelectedIndexChanged {
            add {
                selectedIndexChanged += new EventHandler(value);
            }
            remove {
                selectedIndexChanged -= new EventHandler(value);
            }
        }

        private EventHandler itemCheckedChanged;

        public event EventHandler ItemCheckedChanged {
            add {
                itemCheckedChanged += new EventHandler(value);
            }
            remove {
                itemCheckedChanged -= new EventHandler(value);
            }
        }

        #endregion

        /// <summary>
        /// Holds the items in the order they were added; the query properties and Remove read this
        /// list, not flowPanel.Controls.
        /// </summary>
        private List<PictureBoxEx> pictureBoxes = new List<PictureBoxEx>();

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.flowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // flowPanel
            // 
            this.flowPanel.AutoScroll = true;
            this.flowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowPanel.Location = new System.Drawing.Point(0, 0);
            this.flowPanel.Name = "flowPanel";
            this.flowPanel.Size = new System.Drawing.Size(315, 287);
            this.flowPanel.TabIndex = 0;
            // 
            // PictureBoxPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flowPanel);
            this.Name = "PictureBoxPanel";
            this.Size = new System.Drawing.Size(315, 287);
            this.ResumeLayout(false);

        }
        public PictureBoxPanel() {
            InitializeComponent();
        }

        public void AddPicture(string fileName, string displayName, object tag) {
            AddPicture(new PictureBoxEx() { FileName = fileName, DisplayName = displayName}, tag);
        }

        public void AddPicture(string fileName, string displayName, DateTime appointmentDate, object tag) {
            AddPicture(new PictureBoxEx() { FileName = fileName, DisplayName = displayName, AppointmentDate = appointmentDate }, tag);
        }

        public void AddPicture(PictureBoxEx pictureBox, object tag) {
            pictureBox.SelectedChanged += new EventHandler(pictureBox_SelectedChanged);
            pictureBox.CheckedChanged += new EventHandler(pictureBox_CheckedChanged);
            pictureBox.Tag = tag;
            flowPanel.Controls.Add(pictureBox);
            pictureBoxes.Add(pictureBox);
        }

        void pictureBox_CheckedChanged(object sender, EventArgs e) {
            if (itemCheckedChanged != null) {
                itemCheckedChanged(this, e);
            }
        }

        void pictureBox_SelectedChanged(object sender, EventArgs e) {
            PictureBoxEx picture = sender as PictureBoxEx;
            // Only a change to selected clears the others. For example, with A selected, selecting
            // B clears A, but deselecting B leaves the rest alone; the event fires in both cases.
            if (!AllowMultipleSelect && picture.IsSelected) {
                foreach (var p in pictureBoxes.Where(p => p != picture)) {
                    p.IsSelected = false;
                }
            }
            OnSelectedIndexChanged(EventArgs.Empty);
        }

        protected void OnSelectedIndexChanged(EventArgs e) {
            if (selectedIndexChanged != null) {
                selectedIndexChanged(this, e);
            }
        }

        #region Properties

        public bool AllowMultipleSelect { get; set; }

        public void Clear() {
            flowPanel.Controls.Clear();
            // Unlike Remove, Clear also disposes every item it drops.
            pictureBoxes.ForEach(p => p.Dispose());
            pictureBoxes.Clear();
        }

        public IEnumerable<PictureBoxEx> Pictures {
            // The list itself comes back typed as IEnumerable, and the two queries below run again
            // on each enumeration. Removing items while enumerating any of them throws.
            get { return pictureBoxes.AsEnumerable(); }
        }

        public IEnumerable<PictureBoxEx> SelectedPictures {
            get { return pictureBoxes.Where(p => p.IsSelected); }
        }

        public IEnumerable<PictureBoxEx> CheckedPictures {
            get { return pictureBoxes.Where(p => p.IsChecked); }
        }

        public void Remove(Func<PictureBoxEx, bool> predicate) {
            // The loop walks backwards so that RemoveAt does not shift indices it has yet to
            // visit. Removed items leave the panel but are not disposed.
            for (int i = pictureBoxes.Count - 1; i >= 0; i--) {
                if (predicate(pictureBoxes[i])) {
                    flowPanel.Controls.Remove(pictureBoxes[i]);
                    pictureBoxes.RemoveAt(i);
                }
            }
        }

        public void RemoveSelected() {
            Remove(p => p.IsSelected);
        }

        public void RemoveChecked() {
            Remove(p => p.IsChecked);
        }

        public void Remove(PictureBoxEx picture) {
            Remove(p => p == picture);
        }

        #endregion

    }
}
