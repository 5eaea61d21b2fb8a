/*
 * A RadioButton shown as a flat, borderless button whose image and text colour follow its state.
 * Three image and colour pairs (normal, checked, disabled) are set through designer-visible
 * properties. The CheckedChanged and EnabledChanged handlers copy the matching pair onto Image and
 * ForeColor. Disabling the button also unchecks it. The pairs are applied only when one of those
 * events fires, so changing a property does not by itself alter the current look.
 */
using PostTrainingResourceClient.Common;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace PostTrainingResourceClient.CustomControl
{
    /// <summary>
    /// 基于单选按钮做班级导航栏按钮
    /// </summary>
    public class UserControlRadioButton : RadioButton
    {
        #region 组件声明

        /// <summary>
        /// Created by InitializeComponent and disposed in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 成员变量

        /// <summary>
        /// 未选中状态正常
        /// </summary>
        private Image m_CustomImage;
        private Image m_CustomCheckedImage;
        private Image m_CustomDisabledImage;

        private Color m_CustomForeColor;
        private Color m_CustomCheckedForeColor;
        private Color m_CustomDisabledForeColor;

        #endregion

        #region 构造函数

        /// <summary>
        /// 初始化<see cref="PostTrainingResourceClient.CustomControl.UserControlRadioButton"/>类的新实例。
        /// </summary>
        public UserControlRadioButton()
        {
            InitializeComponent();
            this.Appearance = Appearance.Button;
            // The custom fields have no initializers, so this assigns null; the normal image
            // appears only after the first CheckedChanged or EnabledChanged.
            this.Image = m_CustomImage;
            this.Cursor = Cursors.Hand;
            this.FlatStyle = FlatStyle.Flat;
            this.FlatAppearance.BorderSize = 0;
            this.UseVisualStyleBackColor = true;
            // These two handlers are the only place the custom images and colours are applied.
            this.CheckedChanged += UserControlRadioButton_CheckedChanged;
            this.EnabledChanged += UserControlRadioButton_EnabledChanged;
        }

        void UserControlRadioButton_EnabledChanged(object sender, EventArgs e)
        {
            // Unchecking first matters: if the button was checked, CheckedChanged fires and sets
            // the normal look, which the following lines then overwrite with the disabled look.
            if (!this.Enabled)
            {
              
                // 设置按钮状态
                this.Checked = false;
  
                // 设置按钮图标
                this.Image = m_CustomDisabledImage;

                // 设置按钮文字颜色
                this.ForeColor = m_CustomDisabledForeColor;
            }
            else
            {
               
                // 设置按钮图标
                this.Image = m_CustomImage;

                // 设置按钮文字颜色
                this.ForeColor = m_CustomForeColor;
            }
        }

        /// <summary>
        /// Uses the property getters, which return the same fields the setters below write.
        /// </summary>
        void UserControlRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // 设置按钮选中切换背景图和文字颜色
            if (this.Checked)
            {
               
                // 设置按钮图标
                this.Image = m_CustomCheckedImage;

                // 设置按钮文字颜色
                this.ForeColor = CustomCheckedForeColor;
            }
            else
            {
                // 设置按钮图标
                this.Image = m_CustomImage;

                // 设置按钮文字颜色
                this.ForeColor = CustomForeColor;
            }
        }

        #endregion
        #region 系统生成的代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The container exists only when InitializeComponent has run, hence the null check.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 必需的方法 - 不要
        ///  使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion

        #region 属性

        /// <summary>
        /// Browsable exposes the value in the designer; the setter only stores it and does not
        /// update ForeColor.
        /// </summary>
        [Browsable(true)]
        public Color CustomForeColor
        {
            get { return this.m_CustomForeColor; }
            set { this.m_CustomForeColor = value; }
        }
 
        [Browsable(true)]
        public Color CustomCheckedForeColor
        {
            get { return this.m_CustomCheckedForeColor; }
            set { this.m_CustomCheckedForeColor = value; }
        }
        
        [Browsable(true)]
        public Color CustomDisabledForeColor
        {
            get { return this.m_CustomDisabledForeColor; }
            set { this.m_CustomDisabledForeColor = value; }
        }

        /// <summary>
        /// Shown while unchecked and enabled; stored only, and applied on the next state change.
        /// </summary>
        [Browsable(true)]
        public Image CustomImage
        {
            get { return this.m_CustomImage; }
            set { this.m_CustomImage = value; }
        }
        
        [Browsable(true)]
        public Image CustomCheckedImage
        {
            get { return this.m_CustomCheckedImage; }
            set { this.m_CustomCheckedImage = value; }
        }
        
        [Browsable(true)]
        public Image CustomDisabledImage
        {
            get { return this.m_CustomDisabledImage; }
            set { this.m_CustomDisabledImage = value; }
        }
        #endregion
    }
}
