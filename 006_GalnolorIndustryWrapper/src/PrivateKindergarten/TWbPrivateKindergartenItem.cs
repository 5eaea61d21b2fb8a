/*
 * Defines a cloneable record for one private kindergarten entry. The record holds a code, a name,
 * a CoSexType value, a unit, a photo and two CoBooleanType flags for having an account and for
 * failure. The default constructor sets strings to empty and enums to Unknown. The copy
 * constructor and Clone both go through Copy, which assigns every field, so all three must change
 * together when a field is added.
 */
using System;
using Galnolor.CoCommon;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
using Galnolor.EpsInterface.Wrapper;

namespace Galnolor.IndustryWrapper.PrivateKindergarten
{
    #region 基础数据结构

    /// <summary>
    /// Plain data holder whose only behaviour is trimming some setters and copying fields.
    /// </summary>
    public class TWbPrivateKindergartenItem : ICloneable
    {
        // 当使用其他类实例化此类时，默认赋予的属性值。
        public TWbPrivateKindergartenItem()
        {
            m_strPrivateKindergartenCode = "";
            m_strPrivateKindergartenName = "";
            // Sex and both flags default to Unknown, so an unset value is not read as a definite
            // choice.
            m_PrivateKindergartenSex = CoSexType.Unknown;
            m_strPrivateKindergartenUnit = "";
            m_strPrivateKindergartenPhoto = "";
            m_bIsHaveAccount = CoBooleanType.Unknown;
            m_bIsFail = CoBooleanType.Unknown;
        }

        // 此重载构造函数将作为初始化对象第一原则。
        public TWbPrivateKindergartenItem(TWbPrivateKindergartenItem refer)
        {
            // Copy assigns all seven fields; a null refer throws NullReferenceException on the
            // first property read.
            Copy(refer);
        }
        private string m_strPrivateKindergartenCode;

        public string PrivateKindergartenCode
        {
            get { return m_strPrivateKindergartenCode; }
            set
            {
                // Code and name are passed through TCoStringAffair.TrimString on assignment.
                m_strPrivateKindergartenCode = TCoStringAffair.TrimString(value);
            }
        }

        private string m_strPrivateKindergartenName;

        public string PrivateKindergartenName
        {
            get { return m_strPrivateKindergartenName; }
            set
            {
                m_strPrivateKindergartenName = TCoStringAffair.TrimString(value);
            }
        }

        private CoSexType m_PrivateKindergartenSex;

        public CoSexType PrivateKindergartenSex
        {
            get { return m_PrivateKindergartenSex; }
            set { m_PrivateKindergartenSex = value; }
        }

        private string m_strPrivateKindergartenUnit;

        public string PrivateKindergartenUnit
        {
            get { return m_strPrivateKindergartenUnit; }
            // Unlike code and name, unit is stored exactly as given, so surrounding spaces survive
            // and assigning null keeps null.
            set { m_strPrivateKindergartenUnit = value; }
        }

        private string m_strPrivateKindergartenPhoto;

        public string PrivateKindergartenPhoto
        {
            get { return m_strPrivateKindergartenPhoto; }
            // Photo is likewise stored untrimmed, and a null assignment stays null.
            set { m_strPrivateKindergartenPhoto = value; }
        }

        private CoBooleanType m_bIsHaveAccount;

        public CoBooleanType IsHaveAccount
        {
            get { return m_bIsHaveAccount; }
            set { m_bIsHaveAccount = value; }
        }

        private CoBooleanType m_bIsFail;

        public CoBooleanType IsFail
        {
            get { return m_bIsFail; }
            set { m_bIsFail = value; }
        }

        public void Copy(TWbPrivateKindergartenItem item)
        {
            // Copies all seven fields directly, so an untrimmed unit or photo stays untrimmed in
            // the copy.
            m_strPrivateKindergartenCode = item.PrivateKindergartenCode;
            m_strPrivateKindergartenName = item.PrivateKindergartenName;
            m_PrivateKindergartenSex = item.PrivateKindergartenSex;
            m_strPrivateKindergartenUnit = item.PrivateKindergartenUnit;
            m_strPrivateKindergartenPhoto = item.PrivateKindergartenPhoto;
            m_bIsHaveAccount = item.IsHaveAccount;
            m_bIsFail = item.IsFail;
        }

        public object Clone()
        {
            // Returns a new instance built by the copy constructor.
            return new TWbPrivateKindergartenItem(this);
        }
    }



    #endregion




}
