/*
 * Holds the service-station settings for one group, with one TEpsServiceStation for each fixed XML
 * element name such as datacenter or authentication. The constructor registers every element name
 * with the TBoObjectSetting base. It also creates every station up front, so the read-only
 * properties never return null. LoadFrom and SaveTo receive a single XML node and route it by its
 * Name to the matching station, and Clear resets every station. Reading, writing and clearing stay
 * in step only while the name constants, the registrations, the fields and the three switch
 * statements list the same nine entries.
 */
using System.Xml;
using Galnolor.CoBusiness.Setting;

namespace Galnolor.EpsBasic.Config
{
	/// <summary>
	/// 服务站点组配置
	/// </summary>
	public class TEpsServiceGroupConfig : TBoObjectSetting
	{
		#region 节点Nodes

		/// <summary>
		/// The switch statements match these names exactly and case-sensitively, so each spelling
		/// must equal the element name used in the configuration XML.
		/// </summary>
		private const string NODE_DATACENTER        = "datacenter";
		private const string NODE_AUTHENTICATION    = "authentication";
		private const string NODE_MSGBALANCE        = "msgbalance";
		private const string NODE_MSGMANAGER        = "msgmanager";
		private const string NODE_FILEBALANCE       = "filebalance";
		private const string NODE_FILEMANAGER       = "filemanager";

        private const string NODE_QUESTIONCENTER    = "questioncenter";
        private const string NODE_RESOURCECENTER    = "resourcecenter";
		private const string NODE_FILEONLINEVIEW    = "fileonlineview";

		#endregion

		#region 变量Variables
        
		/// <summary>
		/// Each field is assigned once in the constructor and never reassigned. Loading and
		/// clearing change a station's contents in place, so a reference taken from a property
		/// always points at the live station.
		/// </summary>
		private TEpsServiceStation m_DataCenter;
		private TEpsServiceStation m_Authentication;
		private TEpsServiceStation m_MsgBalance;
		private TEpsServiceStation m_MsgManager;
		private TEpsServiceStation m_FileBalance;
		private TEpsServiceStation m_FileManager;
		private TEpsServiceStation m_QuestionCenter;
		private TEpsServiceStation m_ResourceCenter;
		private TEpsServiceStation m_FileOnlineView;
		#endregion

		#region 构建Construction / 析构Dispose

		/// <summary>
		/// 创建
		/// </summary>
		public TEpsServiceGroupConfig()
		{
			// A name registered here also needs a case in LoadFrom and SaveTo and a line in Clear.
			// Without them, a node with that name reaches the overrides and no station handles it.
			this.RegisterNode(NODE_DATACENTER);
			this.RegisterNode(NODE_AUTHENTICATION);
			this.RegisterNode(NODE_MSGBALANCE);
			this.RegisterNode(NODE_MSGMANAGER);
			this.RegisterNode(NODE_FILEBALANCE);
			this.RegisterNode(NODE_FILEMANAGER);
			this.RegisterNode(NODE_QUESTIONCENTER);
			this.RegisterNode(NODE_RESOURCECENTER);
			this.RegisterNode(NODE_FILEONLINEVIEW);

			// The stations must exist before any LoadFrom or SaveTo call, because the switch cases
			// use these fields without a null check.
			m_DataCenter = new TEpsServiceStation();
			m_Authentication = new TEpsServiceStation();
			m_MsgBalance = new TEpsServiceStation();
			m_MsgManager = new TEpsServiceStation();
			m_FileBalance = new TEpsServiceStation();
			m_FileManager = new TEpsServiceStation();
			m_QuestionCenter = new TEpsServiceStation();
			m_ResourceCenter = new TEpsServiceStation();
			m_FileOnlineView = new TEpsServiceStation();
		}

		#endregion

		#region 属性Properties

		/// <summary>
		/// 数据中心
		/// </summary>
		public TEpsServiceStation DataCenter { get { return m_DataCenter; } }

		/// <summary>
		/// 认证中心
		/// </summary>
		public TEpsServiceStation Authentication { get { return m_Authentication; } }

		/// <summary>
		/// 消息负载站点
		/// </summary>
		public TEpsServiceStation MsgBalance { get { return m_MsgBalance; } }

		/// <summary>
		/// 消息管理站点
		/// </summary>
		public TEpsServiceStation MsgManager { get { return m_MsgManager; } }

		/// <summary>
		/// 文件负载站点
		/// </summary>
		public TEpsServiceStation FileBalance { get { return m_FileBalance; } }

		/// <summary>
		/// 文件管理站点
		/// </summary>
		public TEpsServiceStation FileManager { get { return m_FileManager; } }

		/// <summary>
		/// 试卷中心
		/// </summary>
		public TEpsServiceStation QuestionCenter { get { return m_QuestionCenter; } }

		/// <summary>
		/// 资源中心
		/// </summary>
		public TEpsServiceStation ResourceCenter { get { return m_ResourceCenter; } }

		/// <summary>
		/// 文件在线访问服务
		/// </summary>
		public TEpsServiceStation FileOnlineView { get { return m_FileOnlineView; } }

		#endregion

		#region 功能Functions

		/// <summary>
		/// 读取配置
		/// </summary>
		/// <param name="node">配置XML节点</param>
		protected override void LoadFrom(XmlNode node)
		{
			// The node's element name picks the station. A node whose name matches none of the
			// nine constants falls through the switch and is ignored.
			switch (node.Name)
			{
				case NODE_DATACENTER: { m_DataCenter.LoadFrom(node); break; }
				case NODE_AUTHENTICATION: { m_Authentication.LoadFrom(node); break; }
				case NODE_MSGBALANCE: { m_MsgBalance.LoadFrom(node); break; }
				case NODE_MSGMANAGER: { m_MsgManager.LoadFrom(node); break; }
				case NODE_FILEBALANCE: { m_FileBalance.LoadFrom(node); break; }
				case NODE_FILEMANAGER: { m_FileManager.LoadFrom(node); break; }
				case NODE_QUESTIONCENTER: { m_QuestionCenter.LoadFrom(node); break; }
				case NODE_RESOURCECENTER: { m_ResourceCenter.LoadFrom(node); break; }
				case NODE_FILEONLINEVIEW: { m_FileOnlineView.LoadFrom(node); break; }
			}
		}

		/// <summary>
		/// 保存配置
		/// </summary>
		/// <param name="node">配置XML节点</param>
		protected override void SaveTo(XmlNode node)
		{
			// This mirrors LoadFrom: the same element name decides which station writes its values
			// into the node, and an unknown name writes nothing.
			switch (node.Name)
			{
				case NODE_DATACENTER: { m_DataCenter.SaveTo(node); break; }
				case NODE_AUTHENTICATION: { m_Authentication.SaveTo(node); break; }
				case NODE_MSGBALANCE: { m_MsgBalance.SaveTo(node); break; }
				case NODE_MSGMANAGER: { m_MsgManager.SaveTo(node); break; }
				case NODE_FILEBALANCE: { m_FileBalance.SaveTo(node); break; }
				case NODE_FILEMANAGER: { m_FileManager.SaveTo(node); break; }
				case NODE_QUESTIONCENTER: { m_QuestionCenter.SaveTo(node); break; }
				case NODE_RESOURCECENTER: { m_ResourceCenter.SaveTo(node); break; }
				case NODE_FILEONLINEVIEW: { m_FileOnlineView.SaveTo(node); break; }
			}
		}

		/// <summary>
		/// 清除配置
		/// </summary>
		public override void Clear()
		{
			// Each station is cleared in place rather than replaced, so references already handed
			// out through the properties see the cleared values.
			m_DataCenter.Clear();
			m_Authentication.Clear();
			m_MsgBalance.Clear();
			m_MsgManager.Clear();
			m_FileBalance.Clear();
			m_FileManager.Clear();
			m_QuestionCenter.Clear();
			m_ResourceCenter.Clear();
			m_FileOnlineView.Clear();
		}

		#endregion

	}

}
