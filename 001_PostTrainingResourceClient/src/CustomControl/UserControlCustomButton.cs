/*
 * A flat, borderless WinForms button that shows one of three images: CustomClickImage while the
 * mouse is over it, CustomDefaultImage otherwise, and CustomDisabledImage while disabled. The
 * images are copied into Image only when the mouse enters or leaves, or when Enabled or
 * BackgroundImage changes. Assigning the image properties alone therefore does not change what is
 * shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PostTrainingResourceClient.CustomControl{
    public class UserControlCustomButton : Button
    {
        public UserControlCustomButton()
        {
            InitializeComponent();
            this.FlatStyle = FlatStyle.Flat;
            this.FlatAppearance.BorderSize = 0;
            this.Cursor = Cursors.Hand;
            // Transparent down and over colors keep the flat style from painting its own highlight
            // over the images.
            this.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.MouseEnter += UserControlRoundButton_MouseEnter;
            this.MouseLeave += UserControlRoundButton_MouseLeave;
            this.EnabledChanged += UserControlCustomButton_EnabledChanged;
            this.BackgroundImageChanged += UserControlCustomButton_BackgroundImageChanged;
        }
         
        /// <summary>
        /// Changing BackgroundImage reapplies the disabled or default image, the same choice
        /// EnabledChanged makes.
        /// </summary>
        private void UserControlCustomButton_BackgroundImageChanged(object sender, EventArgs e)
        {
            if (!this.Enabled)
                this.Image = m_CustomDisabledImage;
            else
                this.Image = m_CustomDefaultImage;
        }

        private void UserControlCustomButton_EnabledChanged(object sender, EventArgs e)
        {
            if (!this.Enabled)
                this.Image = m_CustomDisabledImage;
            else
                this.Image = m_CustomDefaultImage;
        }

        private void UserControlRoundButton_MouseLeave(object sender, EventArgs e)
        {
            // A disabled button keeps its disabled image when the mouse leaves.
            if (!this.Enabled)
                return;

            this.Image = m_CustomDefaultImage;
        }

        private void UserControlRoundButton_MouseEnter(object sender, EventArgs e)
        {
            this.Image = m_CustomClickImage;
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion

        private System.ComponentModel.IContainer components = null;

        private Image m_CustomClickImage;
        private Image m_CustomDefaultImage;
        private Image m_CustomDisabledImage;

        public Image CustomDisabledImage { get => m_CustomDisabledImage; set => m_CustomDisabledImage = value; }

        [System.ComponentModel.Browsable(true)]
        public Image CustomDefaultImage { get => m_CustomDefaultImage; set => m_CustomDefaultImage = value; }

        [System.ComponentModel.Browsable(true)]
        public Image CustomClickImage { get => m_CustomClickImage; set => m_CustomClickImage = value; }
    }
}
