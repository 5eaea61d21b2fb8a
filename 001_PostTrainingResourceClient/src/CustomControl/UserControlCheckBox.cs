/*
 * Turns a CheckBox into a flat, borderless, hand-cursor button whose picture follows its state:
 * the checked image when checked, the disabled image when disabled, and otherwise the normal
 * image. The three images are designer-visible properties that only store a value. The shown Image
 * is replaced only by the CheckedChanged and EnabledChanged handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Design;

namespace PostTrainingResourceClient.CustomControl
{
    public class UserControlCheckBox : CheckBox   
    {
        private Image m_CustomImage = null;
        private Image m_CustomCheckedImage = null;
        private Image m_CustomDisabledImage = null;

        public UserControlCheckBox()
        {
            InitializeComponent();
            Appearance = System.Windows.Forms.Appearance.Button;//必须制定此属性
            // CustomImage is still null here, so the button starts with no image. Setting the
            // image properties later does not refresh it until Checked or Enabled changes.
            this.Image = m_CustomImage;
            this.Cursor = Cursors.Hand;//修改鼠标样式
            this.FlatStyle = FlatStyle.Flat;// 设置平面样式
            this.FlatAppearance.BorderSize = 0;//去除按钮的边框   
            this.UseVisualStyleBackColor = true;//是否变色            
            CheckedChanged += new EventHandler(UserControlCheckBox_CheckedChanged);
            this.EnabledChanged += new EventHandler(UserControlCheckBox_EnabledChanged);
        }
        void UserControlCheckBox_EnabledChanged(object sender, EventArgs e)
        {
            // Disabling shows the disabled image whatever the checked state, and re-enabling shows
            // the normal image even when the box is checked.
            if (!this.Enabled)
                this.Image = m_CustomDisabledImage;
            else
                this.Image = m_CustomImage;
        }
        void UserControlCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling while disabled still switches between the checked and normal images.
            if (Checked)
                this.Image = m_CustomCheckedImage;
            else
                this.Image = m_CustomImage;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion
        [Browsable(true)]
        public Image CustomImage
        {
            get { return m_CustomImage; }
            set { m_CustomImage = value; }
        }
        [Browsable(true)]
        public Image CustomCheckedImage
        {
            get { return m_CustomCheckedImage; }
            set { m_CustomCheckedImage = value; }
        }
        [Browsable(true)]
        public Image CustomDisabledImage
        {
            get { return m_CustomDisabledImage; }
            set { m_CustomDisabledImage = value; }
        }
    }
}
