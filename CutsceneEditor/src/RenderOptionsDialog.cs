/*
 * Collects the settings for rendering a cutscene as a GIF: output path, frame height and width,
 * frame rate and maximum duration. Two ValueChanged handlers tie width to height so width never
 * passes height × 8, and the ImageHeight setter applies the same rule itself. The default output
 * is Cutscene.gif in the folder of the executing assembly. Callers read the int properties after
 * the Render! or Cancel button closes the dialog with its DialogResult.
 */
using System.ComponentModel;
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;


namespace CutsceneEditor
{
    /// <summary>
    /// Collects GIF output settings; width is kept at most eight times the height.
    /// </summary>
    public class RenderOptionsDialog : Form
    {
        private IContainer components = null;
        private Label mLabelFilename;
        private TextBox mTbFilename;
        private Button mBtFilename;
        private Label mLabelHeight;
        private NumericUpDown mNbHeight;
        private Label mLabelRate;
        private NumericUpDown mNbFrameRate;
        private NumericUpDown mNbMaxDuration;
        private Label mLabelMaxDuration;
        private Button mBtOkay;
        private Button mBtCancel;
        private SaveFileDialog mSfdImage;
        private NumericUpDown mNbWidth;
        private Label mLabelWidth;

        public RenderOptionsDialog()
        {
            this.InitializeComponent();

            // Hooked after InitializeComponent, so the designer's starting values (height 128,
            // width 1024) do not run these handlers.
            this.mNbHeight.ValueChanged += new System.EventHandler(this.mNbHeight_ValueChanged);
            this.mNbWidth.ValueChanged += new System.EventHandler(this.mNbWidth_ValueChanged);

            Assembly thisProcess = Assembly.GetExecutingAssembly();
            DirectoryInfo processDir = new DirectoryInfo(Path.GetDirectoryName(thisProcess.Location));
            Filename = Path.Combine(processDir.FullName, "Cutscene.gif");
        }

        /// <summary>
        /// Raising or lowering the height always resets width to height × 8, e.g. 128 gives 1024,
        /// clamped to the width control's 2048 maximum, e.g. 300 gives 2048.
        /// </summary>
        private void mNbHeight_ValueChanged(object sender, EventArgs e)
        {
            // Setting width here raises mNbWidth_ValueChanged as well; the new value never exceeds
            // height × 8, so that handler leaves it alone.
            this.mNbWidth.Value = Math.Min(this.mNbHeight.Value * 8, this.mNbWidth.Maximum);
        }

        /// <summary>
        /// Only a width above the limit is clamped; narrower widths stay as entered.
        /// </summary>
        private void mNbWidth_ValueChanged(object sender, EventArgs e)
        {
            // For example, height 16 allows at most 128, so an entered width of 200 snaps back to
            // 128.
            Decimal maxWidth = this.mNbHeight.Value * 8;
            if (this.mNbWidth.Value > maxWidth)
            {
                // Only reached when the limit is below the current width, so it lies within the
                // control's 16–2048 range; the second ValueChanged this raises changes nothing.
                this.mNbWidth.Value = maxWidth;
            }
        }

        public String Filename
        {
            get { return mTbFilename.Text; }
            set { mTbFilename.Text = value; }
        }

        public int ImageHeight
        {
            get { return (int)mNbHeight.Value; }
            // Setting height also resets width, whether or not the change event fires.
            set 
            { 
                // NumericUpDown throws for a value outside its 16–2048 range.
                mNbHeight.Value = value;
                mNbWidth.Value = Math.Min(mNbHeight.Value * 8, mNbWidth.Maximum);
            }
        }

        public int ImageWidth
        {
            // Read-only, because width only follows the height or the user's entry.
            get { return (int)mNbWidth.Value; }
        }

        public int FramesPerSecond
        {
            get { return (int)mNbFrameRate.Value; }
            // The control accepts only 1–30.
            set { mNbFrameRate.Value = value; }
        }

        public int MaxDurationSec
        {
            get { return (int)mNbMaxDuration.Value; }
            // The control accepts only 1–300.
            set { mNbMaxDuration.Value = value; }
        }

        private void mBtFilename_Click(object sender, EventArgs e)
        {
            // Opens the save dialog in the folder of the current path, if there is one, and keeps
            // that path if cancelled.
            mSfdImage.InitialDirectory = string.IsNullOrEmpty(Filename) ? "" : Path.GetDirectoryName(Filename);
            mSfdImage.FileName = Filename;
            if (mSfdImage.ShowDialog() == DialogResult.OK)
            {
                Filename = mSfdImage.FileName;
            }
        }

        //--------------------------------------------------------

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so in practice only the base disposal
            // runs.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.mLabelFilename = new System.Windows.Forms.Label();
            this.mTbFilename = new System.Windows.Forms.TextBox();
            this.mBtFilename = new System.Windows.Forms.Button();
            this.mLabelHeight = new System.Windows.Forms.Label();
            this.mNbHeight = new System.Windows.Forms.NumericUpDown();
            this.mLabelRate = new System.Windows.Forms.Label();
            this.mNbFrameRate = new System.Windows.Forms.NumericUpDown();
            this.mNbMaxDuration = new System.Windows.Forms.NumericUpDown();
            this.mLabelMaxDuration = new System.Windows.Forms.Label();
            this.mBtOkay = new System.Windows.Forms.Button();
            this.mBtCancel = new System.Windows.Forms.Button();
            this.mSfdImage = new System.Windows.Forms.SaveFileDialog();
            this.mNbWidth = new System.Windows.Forms.NumericUpDown();
            this.mLabelWidth = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.mNbHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mNbFrameRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mNbMaxDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mNbWidth)).BeginInit();
            this.SuspendLayout();
            // 
            // mLabelFilename
            // 
            this.mLabelFilename.AutoSize = true;
            this.mLabelFilename.Location = new System.Drawing.Point(9, 12);
            this.mLabelFilename.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.mLabelFilename.Name = "mLabelFilename";
            this.mLabelFilename.Size = new System.Drawing.Size(43, 13);
            this.mLabelFilename.TabIndex = 0;
            this.mLabelFilename.Text = "GIF file:";
            // 
            // mTbFilename
            // 
            this.mTbFilename.Location = new System.Drawing.Point(56, 10);
            this.mTbFilename.Margin = new System.Windows.Forms.Padding(2);
            this.mTbFilename.Name = "mTbFilename";
            this.mTbFilename.Size = new System.Drawing.Size(356, 20);
            this.mTbFilename.TabIndex = 1;
            // 
            // mBtFilename
            // 
            this.mBtFilename.Location = new System.Drawing.Point(415, 10);
            this.mBtFilename.Margin = new System.Windows.Forms.Padding(2);
            this.mBtFilename.Name = "mBtFilename";
            this.mBtFilename.Size = new System.Drawing.Size(35, 19);
            this.mBtFilename.TabIndex = 2;
            this.mBtFilename.Text = "...";
            this.mBtFilename.UseVisualStyleBackColor = true;
            this.mBtFilename.Click += new System.EventHandler(this.mBtFilename_Click);
            // 
            // mLabelHeight
            // 
            this.mLabelHeight.AutoSize = true;
            this.mLabelHeight.Location = new System.Drawing.Point(11, 34);
            this.mLabelHeight.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.mLabelHeight.Name = "mLabelHeight";
            this.mLabelHeight.Size = new System.Drawing.Size(41, 13);
            this.mLabelHeight.TabIndex = 3;
            this.mLabelHeight.Text = "Height:";
            // 
            // mNbHeight
            // 
            this.mNbHeight.Location = new System.Drawing.Point(112, 32);
            this.mNbHeight.Margin = new System.Windows.Forms.Padding(2);
            this.mNbHeight.Maximum = new decimal(new int[] {
            2048,
            0,
            0,
            0});
            this.mNbHeight.Minimum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.mNbHeight.Name = "mNbHeight";
            this.mNbHeight.Size = new System.Drawing.Size(68, 20);
            this.mNbHeight.TabIndex = 4;
            this.mNbHeight.Value = new decimal(new int[] {
            128,
            0,
            0,
            0});
            // 
            // mLabelRate
            // 
            this.mLabelRate.AutoSize = true;
            this.mLabelRate.Location = new System.Drawing.Point(9, 57);
            this.mLabelRate.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.mLabelRate.Name = "mLabelRate";
            this.mLabelRate.Size = new System.Drawing.Size(102, 13);
            this.mLabelRate.TabIndex = 5;
            this.mLabelRate.Text = "Frames per Second:";
            // 
            // mNbFrameRate
            // 
            this.mNbFrameRate.Location = new System.Drawing.Point(112, 55);
            this.mNbFrameRate.Margin = new System.Windows.Forms.Padding(2);
            this.mNbFrameRate.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.mNbFrameRate.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.mNbFrameRate.Name = "mNbFrameRate";
            this.mNbFrameRate.Size = new System.Drawing.Size(68, 20);
            this.mNbFrameRate.TabIndex = 6;
            this.mNbFrameRate.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // mNbMaxDuration
            // 
            this.mNbMaxDuration.Location = new System.Drawing.Point(112, 76);
            this.mNbMaxDuration.Margin = new System.Windows.Forms.Padding(2);
            this.mNbMaxDuration.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.mNbMaxDuration.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.mNbMaxDuration.Name = "mNbMaxDuration";
            this.mNbMaxDuration.Size = new System.Drawing.Size(68, 20);
            this.mNbMaxDuration.TabIndex = 8;
            this.mNbMaxDuration.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // mLabelMaxDuration
            // 
            this.mLabelMaxDuration.AutoSize = true;
            this.mLabelMaxDuration.Location = new System.Drawing.Point(9, 77);
            this.mLabelMaxDuration.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.mLabelMaxDuration.Name = "mLabelMaxDuration";
            this.mLabelMaxDuration.Size = new System.Drawing.Size(99, 13);
            this.mLabelMaxDuration.TabIndex = 7;
            this.mLabelMaxDuration.Text = "Max Duration (sec):";
            // 
            // mBtOkay
            // 
            this.mBtOkay.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.mBtOkay.Location = new System.Drawing.Point(320, 67);
            this.mBtOkay.Margin = new System.Windows.Forms.Padding(2);
            this.mBtOkay.Name = "mBtOkay";
            this.mBtOkay.Size = new System.Drawing.Size(62, 27);
            this.mBtOkay.TabIndex = 9;
            this.mBtOkay.Text = "Render!";
            this.mBtOkay.UseVisualStyleBackColor = true;
            // 
            // mBtCancel
            // 
            this.mBtCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mBtCancel.Location = new System.Drawing.Point(386, 67);
            this.mBtCancel.Margin = new System.Windows.Forms.Padding(2);
            this.mBtCancel.Name = "mBtCancel";
            this.mBtCancel.Size = new System.Drawing.Size(62, 27);
            this.mBtCancel.TabIndex = 10;
            this.mBtCancel.Text = "Cancel";
            this.mBtCancel.UseVisualStyleBackColor = true;
            // 
            // mSfdImage
            // 
            this.mSfdImage.Filter = "GIF file|*.gif|All files| *.*";
            this.mSfdImage.Title = "Render cutscene as...";
            // 
            // mNbWidth
            // 
            this.mNbWidth.Location = new System.Drawing.Point(237, 32);
            this.mNbWidth.Margin = new System.Windows.Forms.Padding(2);
            this.mNbWidth.Maximum = new decimal(new int[] {
            2048,
            0,
            0,
            0});
            this.mNbWidth.Minimum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.mNbWidth.Name = "mNbWidth";
            this.mNbWidth.Size = new System.Drawing.Size(68, 20);
            this.mNbWidth.TabIndex = 12;
            this.mNbWidth.Value = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            // 
            // mLabelWidth
            // 
            this.mLabelWidth.AutoSize = true;
            this.mLabelWidth.Location = new System.Drawing.Point(195, 34);
            this.mLabelWidth.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.mLabelWidth.Name = "mLabelWidth";
            this.mLabelWidth.Size = new System.Drawing.Size(38, 13);
            this.mLabelWidth.TabIndex = 11;
            this.mLabelWidth.Text = "Width:";
            // 
            // RenderOptionsDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(458, 102);
            this.Controls.Add(this.mNbWidth);
            this.Controls.Add(this.mLabelWidth);
            this.Controls.Add(this.mBtCancel);
            this.Controls.Add(this.mBtOkay);
            this.Controls.Add(this.mNbMaxDuration);
            this.Controls.Add(this.mLabelMaxDuration);
            this.Controls.Add(this.mNbFrameRate);
            this.Controls.Add(this.mLabelRate);
            this.Controls.Add(this.mNbHeight);
            this.Controls.Add(this.mLabelHeight);
            this.Controls.Add(this.mBtFilename);
            this.Controls.Add(this.mTbFilename);
            this.Controls.Add(this.mLabelFilename);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RenderOptionsDialog";
            this.Text = "Render Options";
            ((System.ComponentModel.ISupportInitialize)(this.mNbHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mNbFrameRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mNbMaxDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mNbWidth)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
