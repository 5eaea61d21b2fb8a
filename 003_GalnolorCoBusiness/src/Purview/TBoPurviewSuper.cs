/*
 * Superuser purview: a TBoPurviewAllows subclass whose load and save just call the base methods,
 * so its XML form matches TBoPurviewAllows and only the runtime type differs.
 */
using System;
using System.Xml;
using Galnolor.CoCommon.ForAffair;

namespace Galnolor.CoBusiness.Purview
{
//  超级权限
	[Serializable()]
	public class TBoPurviewSuper : TBoPurviewAllows
	{
		//构造方法
		public TBoPurviewSuper() : base()
		{}
		
		//节点读入:按传入的权限节点读入权限名值对的方式
		//节点结构见程序集Allrun.CoBusiness的源码文件BoPurview.xsd
		public override void LoadFrom(XmlNode node)
		{
			base.LoadFrom(node);
		}

		//节点写出:按传入的权限节点写出权限名值对的方式
		//节点结构见程序集Allrun.CoBusiness的源码文件BoPurview.xsd
		public override void SaveTo(XmlNode node)
		{
			base.SaveTo(node);
		}
	}
}
