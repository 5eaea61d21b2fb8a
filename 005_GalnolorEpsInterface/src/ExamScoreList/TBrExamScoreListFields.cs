/*
 * Builds a typed list of exam-score-list field values on top of TBoFields<BrExamScoreListField>,
 * which supplies the Add, Count and indexer used here. Instances start empty and are filled from a
 * params array or from another instance, and Clone reuses the copy path to give a separate list
 * with the same entries in the same order.
 */
#region Using Directives

using System.Runtime.Serialization;
using System.Xml.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

#endregion //Using Directives

namespace Galnolor.EpsInterface.ExamScoreList
{
    /// <summary>
    /// 表示《考试成绩表》字段集合。
    /// </summary>
    public class TBrExamScoreListFields : TBoFields<BrExamScoreListField>
    {
        #region Constructors

        /// <summary>
        /// 初始化 TBrExamScoreListFields 类的新实例。
        /// </summary>
        public TBrExamScoreListFields()
        {
        }

        /// <summary>
        /// 初始化 TBrExamScoreListFields 类的新实例。
        /// </summary>
        /// <param name="fields">一个《考试成绩表》字段枚举值数组。</param>
        public TBrExamScoreListFields( params BrExamScoreListField[] fields )
            : this()
        {
            // A null array gives an empty list; otherwise values are added one by one in array
            // order, so new TBrExamScoreListFields( a, b ) holds a then b.
            if( fields != null )
                for( int i = 0; i < fields.Length; i++ )
                    Add( fields[i] );
        }

        /// <summary>
        /// 初始化 TBrExamScoreListFields 类的新实例。
        /// </summary>
        /// <param name="reference">要复制的 TBrExamScoreListFields 实例。</param>
        public TBrExamScoreListFields( TBrExamScoreListFields reference )
            : this()
        {
            // Copies entry by entry through Count and the indexer, keeping order; a null reference
            // gives an empty list.
            if( reference != null )
                for( int i = 0; i < reference.Count; i++ )
                    Add( reference[i] );
        }

        /// <summary>
        /// 初始化 TBrExamScoreListFields 类的新实例。
        /// </summary>
        /// <param name="info">系列化序列化信息。</param>
        /// <param name="context">上下文。</param>
        protected TBrExamScoreListFields( SerializationInfo info, StreamingContext context )
            : base( info, context )
        {
        }

        #endregion //Constructors

        #region Public Methods

        /// <summary>
        /// 创建当前实例的副本。
        /// </summary>
        /// <returns>一个对象。</returns>
        public override object Clone()
        {
            // The result is a new list, so later Adds on either instance do not affect the other.
            return new TBrExamScoreListFields( this );
        }

        #endregion //Public Methods
    }
}
