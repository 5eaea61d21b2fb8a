using System;
using System.Collections;
using System.Web;
using Galnolor.Kernel.Data;
using Galnolor.CoCommon;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoCommon.ForNetwork;

namespace Galnolor.SoAuthenticService
{
	/// <summary>
	/// 概述：认证服务定制结构。
	/// 备注：认证服务定制结构包括：①用户映射系统；②用户映射；③用户映射集；
	///       ④用户信息；⑤用户信息集；⑥Ip模版；⑦Ip模版集。
	/// </summary>

	/*--------------------
	 * 用户映射系统
	 *-------------------*/
	/// <summary>
	/// 概述：用户映射系统集。
	/// 备注：Json元素以键值对为基础，一条映射系统采用的键对如下：
	///       {c:"",s:"",a:"",u:"",p:""}
	///       其中：①第一项为"c"，即映射系统代码；②第二项为"s"，即映射系统源代码；
	///             ③第三项为"a"，即当映射系统密码为空时是否使用用户密码；④第四项为"u"，即映射系统用户代码；
	///             ⑤第五项为"p"，即映射系统密码。
	/// </summary>
	public class TSoAuthPrivaters : TCoList<TSoAuthPrivater>, ICloneable
	{
		/// <summary>
		/// 构造函数。
		/// 备注：新建并初始化。
		/// </summary>
		public TSoAuthPrivaters()
		{
		}

		/// <summary>
		/// 拷贝构造函数。
		/// 备注：新建并拷贝所有数据。
		/// </summary>
		/// <param name="refer">拷贝源</param>
		public TSoAuthPrivaters( TSoAuthPrivaters refer )
		{
			// The count is read once and every element is copied through its own Clone, so the new
			// list keeps the order but shares no element objects with the source.
			for ( int i = 0, count = refer.Count; i < count; ++i ) {
				Add( (TSoAuthPrivater) refer[i].Clone() ); //按顺序拷贝数据
			}
		}

		/// <summary>
		/// 属性索引。
		/// </summary>
		/// <param name="nIndex">元素索引</param>
		/// <returns>对应元素</returns>
		public override TSoAuthPrivater this[ int nIndex ]
		{
			get {
				// Reads go straight to the base list; only the setter below adds the rule against
				// null.
				return base[nIndex]; //请原谅这样愚蠢的父重定义，不然编译会出现未知错误
			}
			set {
				// Null is refused here, in Add and in Insert, so JsonElement, IsIllegal and Clone
				// can use every element without a null check.
				if ( value == null ) {
					throw new ArgumentNullException();
				}

				base[nIndex] = value; //请原谅这样愚蠢的父重定义，不然编译会出现未知错误
			}
		}

		/// <summary>
		/// 队尾追加。
		/// </summary>
		/// <param name="item">元素</param>
		public override void Add( TSoAuthPrivater item )
		{
			if ( item == null ) {
				throw new ArgumentNullException();
			}

			base.Add( item ); //请原谅这样愚蠢的父重定义，不然编译会出现未知错误
		}

		/// <summary>
		/// 指定位置插入。
		/// </summary>
		/// <param name="nIndex">指定位置</param>
		/// <param name="item">元素</param>
		public override void Insert( int nIndex, TSoAuthPrivater item )
		{
			if ( item == null ) {
				throw new ArgumentNullException();
			}

			base.Insert( nIndex, item ); //请原谅这样愚蠢的父重定义，不然编译会出现未知错误
		}

		/// <summary>
		/// 转为一个可直接封装的Json元素。
		/// </summary>
		/// <returns>Json元素</returns>
		public ArrayList JsonElement()
		{
			// Elements are written in list order; an empty collection gives an empty array, never
			// null.
			ArrayList		element = new ArrayList(); //新建一个ArrayList成员对象

			//明细
			for ( int i = 0; i < Count; ++i ) {
				element.Add( this[i].JsonElement() ); //按顺序添加Json元素
			}
			return element; //返回Json元素
		}

		/// <summary>
		/// 从一个Json元素解析出该对象。
		/// </summary>
		/// <param name="element">Json元素</param>
		/// <returns>该对象</returns>
		public static TSoAuthPrivaters JsonParseElement( ArrayList element )
		{
			TSoAuthPrivaters	privaters = new TSoAuthPrivaters(); //新建标准对象

			//明细
			for ( int i = 0; i < element.Count; ++i ) {
				// Each array item is cast to Hashtable, so an item that is not a JSON object
				// throws InvalidCastException and no partial collection is returned.
				privaters.Add( TSoAuthPrivater.JsonParseElement( (Hashtable) element[i] ) ); //按顺序解析Json元素
			}
			return privaters; //返回该对象
		}

		/// <summary>
		/// 转为一个Json字符串。
		/// </summary>
		/// <returns>Json字符串</returns>
		public string Json()
		{
			return JSON.JsonEncode( JsonElement() ); //传入Json元素经JSON类封装后返回
		}

		/// <summary>
		/// 从一个Json字符串解析出该对象。
		/// </summary>
		/// <param name="strJson">Json字符串</param>
		/// <returns>该对象</returns>
		public static TSoAuthPrivaters JsonParse( string strJson )
		{
			// The decoded top level must be an array; a JSON object at the top throws
			// InvalidCastException at this cast.
			return JsonParseElement( (ArrayList) JSON.JsonDecode( strJson ) ); //传入Json元素经JSON类解析后返回
		}

		/// <summary>
		/// 检测是否非法。
		/// </summary>
		/// <returns>数据是否非法</returns>
		public bool IsIllegal()
		{
			// One illegal element makes the whole collection illegal; an empty collection counts
			// as legal.
			for ( int i = 0; i < Count; ++i ) {
				if ( this[i].IsIllegal() ) { //判断数据是否非法
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// 克隆。
		/// </summary>
		/// <returns>克隆体对象的引用</returns>
		public virtual object Clone()
		{
			// The copy is deep down to each element, because the copy constructor clones them one
			// by one.
			return new TSoAuthPrivaters( this ); //利用拷贝构造函数新建并返回克隆体对象的引用
		}
	}

	/*--------------------
	 * 用户映射
	 *-------------------*/
	/// <summary>
	/// 概述：用户映射。
	/// 备注：Json元素以键值对为基础，一条用户映射只存在用户代码和映射组。
	/// </summary>
	public class TSoAuthUserMapping : ICloneable
	{
		//键名字
		private const string JSON_USERCODE = "Code"; //"Code"键名字
		private const string JSON_PRIVATERS = "Privaters"; //"Privaters"键名字

		// ------ JSON字段属性
		private string					m_strUserCode; //用户代码
		private TSoAuthPrivaters		m_Privaters; //映射系统

		/// <summary>
		/// 构造函数。
		/// 备注：新建并初始化。
		/// </summary>
		public TSoAuthUserMapping()
		{
			// A new mapping has an empty code, so IsIllegal is true until UserCode is set.
			// Privaters is never null.
			m_strUserCode = ""; //用户代码

			m_Privaters = new TSoAuthPrivaters(); //映射系统
		}

		/// <summary>
		/// 拷贝构造函数。
		/// 备注：新建并拷贝所有数据。
		/// </summary>
		/// <param name="refer">拷贝源</param>
		public TSoAuthUserMapping( TSoAuthUserMapping refer )
		{
			m_strUserCode = refer.UserCode; //代码

			// The privater list is cloned, so editing the copy's privaters leaves the source
			// unchanged.
			m_Privaters = (TSoAuthPrivaters) refer.m_Privaters.Clone(); //映射系统
		}

		/// <summary>
		/// 属性UserCode。
		/// </summary>
		/// <exception cref="ArgumentNullException">参数为空。</exception>
		public string UserCode
		{
			get {
				return m_strUserCode;
			}
			set {
				// The value passes through TrimString before it is stored, and IsIllegal checks
				// the length of the stored result.
				m_strUserCode = TCoStringAffair.TrimString( value );
			}
		}

		/// <summary>
		/// 属性Privaters
		/// </summary>
		public TSoAuthPrivaters Privaters
		{
			get {
				// There is no setter and only the constructors assign this field, so callers
				// change the list's contents but never swap the list itself.
				return m_Privaters;
			}
		}

		/// <summary>
		/// 转为一个可直接封装的Json元素。
		/// </summary>
		/// <returns>Json元素</returns>
		public Hashtable JsonElement()
		{
			Hashtable		element = new Hashtable(); //新建一个Hashtable成员对象

			//明细
			element.Add( JSON_USERCODE, m_strUserCode ); //特定值对
			// These key names must match the ones read back in JsonParseElement, or a round trip
			// loses data.
			element.Add( JSON_PRIVATERS, m_Privaters.JsonElement() ); //特定值对

			return element; //返回Json元素
		}

		/// <summary>
		/// 从一个Json元素解析出该对象。
		/// </summary>
		/// <param name="element">Json元素</param>
		/// <returns>该对象</returns>
		public static TSoAuthUserMapping JsonParseElement( Hashtable element )
		{
			TSoAuthUserMapping	mapping = new TSoAuthUserMapping(); //新建标准对象

			//明细
			mapping.UserCode = (string) element[JSON_USERCODE]; //特定值对
			// The array is parsed into a temporary list and then copied in, because Privaters has
			// no setter. If the "Privaters" key is missing, the Hashtable gives null and reading
			// its Count throws NullReferenceException.
			TSoAuthPrivaters	privaters = TSoAuthPrivaters.JsonParseElement( (ArrayList) element[JSON_PRIVATERS] ); //特定值对
			for ( int i = 0; i < privaters.Count; ++i ) {
				mapping.Privaters.Add( privaters[i] ); //按顺序添加映射系统
			}

			return mapping; //返回该对象
		}

		/// <summary>
		/// 转为一个Json字符串。
		/// </summary>
		/// <returns>Json字符串</returns>
		public string Json()
		{
			return JSON.JsonEncode( JsonElement() ); //传入Json元素经JSON类封装后返回
		}

		/// <summary>
		/// 从一个Json字符串解析出该对象。
		/// </summary>
		/// <param name="strJson">Json字符串</param>
		/// <returns>该对象</returns>
		public static TSoAuthUserMapping JsonParse( string strJson )
		{
			return JsonParseElement( (Hashtable) JSON.JsonDecode( strJson ) ); //传入Json元素经JSON类解析后返回
		}

		/// <summary>
		/// 检测是否非法。
		/// </summary>
		/// <returns>数据是否非法</returns>
		public bool IsIllegal()
		{
			// The mapping is illegal when the code is empty or any privater is illegal; an empty
			// privater list alone does not make it illegal.
			return m_strUserCode.Length == 0
				   || m_Privaters.IsIllegal();
		}

		/// <summary>
		/// 克隆。
		/// </summary>
		/// <returns>克隆体对象的引用</returns>
		public virtual object Clone()
		{
			return new TSoAuthUserMapping( this ); //利用拷贝构造函数新建并返回克隆体对象的引用
		}
	}

	/*--------------------
	 * 用户映射集
	 *-------------------*/
	/// <summary>
	/// 概述：用户映射集。
	/// 备注：Json元素以键值对为基础，一条用户映射集如下：
	///       [{"Code":"X1","Privaters":[{"Code":"X1@C1","Source":"X","Auto":1,"User":"","Password":""}]},
	///        {"Code":"X2","Privaters":[{"Code":"X2@C1","Source":"X","Auto":0,"User":"Username","Password":"Password"},
	///        					    {"Code":"X2@C2","Source":"Y","Auto":0,"User":"","Password":""}]}]
	/// </summary>
	public class TSoAuthUserMappings : TCoList<TSoAuthUserMapping>, ICloneable
	{
		/// <summary>
		/// 构造函数。
		/// 备注：新建并初始化。
		/// </summary>
		public TSoAuthUserMappings()
		{
		}

		/// <summary>
		/// 拷贝构造函数。
		/// 备注：新建并拷贝所有数据。
		/// </summary>
		/// <param name="refer">拷贝源</param>
		public TSoAuthUserMappings( TSoAuthUserMappings refer )
		{
			// Each mapping's Clone also clones its privater list, so this copy is deep across both
			// levels.
			for ( int i = 0, count = refer.Count; i < count; ++i ) {
				Add( (TSoAuthUserMapping) refer[i].Clone() ); //按顺序拷贝数据
			}
		}

		/// <summary>
		/// 属性索引。
		/// </summary>
		/// <param name="nIndex">元素索引</param>
		/// <returns>对应元素</returns>
		public override TSoAuthUserMapping this[ int nIndex ]
		{
			get {
				return base[nIndex]; //请原谅这样愚蠢的父重定义，不然编译会出现未知错误
			}
			set {
				if ( value == null ) {
					throw new ArgumentNullException();
				}

				base[nIndex] = value; //请原谅这样愚蠢的父重定义，不然编译会出现未知错误
			}
		}

		/// <summary>
		/// 队尾追加。
		/// </summary>
		/// <param name="item">元素</param>
		public override void Add( TSoAuthUserMapping item )
		{
			if ( item == null ) {
				throw new ArgumentNullException();
			}

			base.Add( item ); //请原谅这样愚蠢的父重定义，不然编译会出现未知错误
		}

		/// <summary>
		/// 指定位置插入。
		/// </summary>
		/// <param name="nIndex">指定位置</param>
		/// <param name="item">元素</param>
		public override void Insert( int nIndex, TSoAuthUserMapping item )
		{
			if ( item == null ) {
				throw new ArgumentNullException();
			}

			base.Insert( nIndex, item ); //请原谅这样愚蠢的父重定义，不然编译会出现未知错误
		}

		/// <summary>
		/// 转为一个可直接封装的Json元素。
		/// </summary>
		/// <returns>Json元素</returns>
		public ArrayList JsonElement()
		{
			ArrayList		element = new ArrayList(); //新建一个ArrayList成员对象

			//明细
			for ( int i = 0; i < Count; ++i ) {
				element.Add( this[i].JsonElement() ); //按顺序添加Json元素
			}
			return element; //返回Json元素
		}

		/// <summary>
		/// 从一个Json元素解析出该对象。
		/// </summary>
		/// <param name="element">Json元素</param>
		/// <returns>该对象</returns>
		public static TSoAuthUserMappings JsonParseElement( ArrayList element )
		{
			TSoAuthUserMappings	mappings = new TSoAuthUserMappings(); //新建标准对象
			for ( int i = 0; i < element.Count; ++i ) { //明细
				// Items must be JSON objects; each object's nested "Privaters" array is parsed by
				// TSoAuthUserMapping.
				mappings.Add( TSoAuthUserMapping.JsonParseElement( (Hashtable) element[i] ) ); //按顺序解析Json元素
			}
			return mappings; //返回该对象
		}

		/// <summary>
		/// 转为一个Json字符串。
		/// </summary>
		/// <returns>Json字符串</returns>
		public string Json()
		{
			return JSON.JsonEncode( JsonElement() ); //传入Json元素经JSON类封装后返回
		}

		/// <summary>
		/// 从一个Json字符串解析出该对象。
		/// </summary>
		/// <param name="strJson">Json字符串</param>
		/// <returns>该对象</returns>
		public static TSoAuthUserMappings JsonParse( string strJson )
		{
			return JsonParseElement( (ArrayList) JSON.JsonDecode( strJson ) ); //传入Json元素经JSON类解析后返回
		}

		/// <summary>
		/// 检测是否非法。
		/// </summary>
		/// <returns>数据是否非法</returns>
		public bool IsIllegal()
		{
			// Checks stop at the first illegal mapping.
			for ( int i = 0; i < Count; ++i ) {
				if ( this[i].IsIllegal() ) { //判断数据是否非法
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// 克隆。
		/// </summary>
		/// <returns>克隆体对象的引用</returns>
		public virtual object Clone()
		{
			return new TSoAuthUserMappings( this ); //利用拷贝构造函数新建并返回克隆体对象的引用
		}
	}

	/*--------------------
	 * 用户信息
	 *-------------------*/
	/// <summary>
	/// 概述：用户信息集。
	/// 备注：用户信息集是一个归类容器，一条用户信息如下：
	///       [{"Code":"1000", "Type":"Sys.Admin", "State":1, "Nickname":"nickname1", "Password":"000000", 
	///        "Mapping":[{"Code":"1000@Purchare", "Source":"1000", "Auto":1, "User":"", "Password":""},
	///                   {"Code":"1000@Contract", "Source":"1000", "Auto":0, "User":"", "Password":""}]
	///        },
	///        {...}]
	/// </summary>
	public class TSoAuthUserInfos : TCoList<TSoAuthUserInfo>, ICloneable
	{
		/// <summary>
		/// 构造函数。
		/// 备注：新建并初始化。
		/// </summary>
		public TSoAuthUserInfos()
		{
		}

		/// <summary>
		/// 拷贝构造函数。
		/// 备注：新建并拷贝所有数据。
		/// </summary>
		/// <param name="refer">拷贝源</param>
		public TSoAuthUserInfos( TSoAuthUserInfos refer )
		{
			for ( int i = 0, count = refer.Count; i < count; ++i ) {
				// Elements are copied through their own Clone, in order.
				Add( (TSoAuthUserInfo) refer[i].Clone() ); //按顺序拷贝数据
			}
		}

		/// <summary>
		/// 属性索引。
		/// </summary>
		/// <param name="nIndex">元素索引</param>
		/// <returns>对应元素</returns>
		public override TSoAuthUserInfo this[ int nIndex ]
		{
			get {
				return base[nIndex]; //请原谅这样愚蠢的父重定义，不然编译会出现未知错误
			}
			set {
				if ( value == null ) {
					throw new ArgumentNullException();
				}

				base[nIndex] = value; //请原谅这样愚蠢的父重定义，不然编译会出现未知错误
			}
		}

		/// <summary>
		/// 队尾追加。
		/// </summary>
		/// <param name="item">元素</param>
		public override void Add( TSoAuthUserInfo item )
		{
			if ( item == null ) {
				throw new ArgumentNullException();
			}

			base.Add( item ); //请原谅这样愚蠢的父重定义，不然编译会出现未知错误
		}

		/// <summary>
		/// 指定位置插入。
		/// </summary>
		/// <param name="nIndex">指定位置</param>
		/// <param name="item">元素</param>
		public override void Insert( int nIndex, TSoAuthUserInfo item )
		{
			if ( item == null ) {
				throw new ArgumentNullException();
			}

			base.Insert( nIndex, item ); //请原谅这样愚蠢的父重定义，不然编译会出现未知错误
		}

		/// <summary>
		/// 转为一个可直接封装的Json元素。
		/// </summary>
		/// <returns>Json元素</returns>
		public ArrayList JsonElement()
		{
			ArrayList		element = new ArrayList(); //新建一个ArrayList成员对象

			//明细
			for ( int i = 0; i < Count; ++i ) {
				element.Add( this[i].JsonElement() ); //按顺序添加Json元素
			}
			return element; //返回Json元素
		}

		/// <summary>
		/// 从一个Json元素解析出该对象。
		/// </summary>
		/// <param name="element">Json元素</param>
		/// <returns>该对象</returns>
		public static TSoAuthUserInfos JsonParseElement( ArrayList element )
		{
			TSoAuthUserInfos		infos = new TSoAuthUserInfos(); //新建标准对象

			//明细
			for ( int i = 0; i < element.Count; ++i ) {
				// Each item must be a JSON object; any other item throws InvalidCastException at
				// the cast.
				infos.Add( TSoAuthUserInfo.JsonParseElement( (Hashtable) element[i] ) ); //按顺序解析Json元素
			}
			return infos; //返回该对象
		}

		/// <summary>
		/// 转为一个Json字符串。
		/// </summary>
		/// <returns>Json字符串</returns>
		public string Json()
		{
			return JSON.JsonEncode( JsonElement() ); //传入Json元素经JSON类封装后返回
		}

		/// <summary>
		/// 从一个Json字符串解析出该对象。
		/// </summary>
		/// <param name="strJson">Json字符串</param>
		/// <returns>该对象</returns>
		public static TSoAuthUserInfos JsonParse( string strJson )
		{
			return JsonParseElement( (ArrayList) JSON.JsonDecode( strJson ) ); //传入Json元素经JSON类解析后返回
		}

		/// <summary>
		/// 检测是否非法。
		/// </summary>
		/// <returns>数据是否非法</returns>
		public bool IsIllegal()
		{
			for ( int i = 0; i < Count; ++i ) {
				if ( this[i].IsIllegal() ) { //判断数据是否非法
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// 克隆。
		/// </summary>
		/// <returns>克隆体对象的引用</returns>
		public virtual object Clone()
		{
			return new TSoAuthUserInfos( this ); //利用拷贝构造函数新建并返回克隆体对象的引用
		}
	}

	/*--------------------
	 * 禁用Ip
	 *-------------------*/
	/// <summary>
	/// 概述：Ip模版列表。
	/// 备注：Ip模版列表是一个用来装配Ip模版的容器，它的Json元素也是Ip模版列表成员的Json元素：
	///       [{"Code:"Mac-A", "Value:"00-00-5E-00-53-01"},
	///        {"Code:"Mac-B", "Value:"00-00-5E-00-53-02"},
	///        {"Code:"PC-A", "Value:"10.0.0.10"},
	///        {"Code:"PC-B", "Value:"10.0.0.20"}]
	/// </summary>
	public class TSoAuthIpTemplates : TCoList<TSoAuthIpTemplate>, ICloneable
	{
		/// <summary>
		/// 构造函数。
		/// 备注：新建并初始化。
		/// </summary>
		public TSoAuthIpTemplates()
		{
		}

		/// <summary>
		/// 拷贝构造函数。
		/// 备注：新建并拷贝所有数据。
		/// </summary>
		/// <param name="refer">拷贝源</param>
		public TSoAuthIpTemplates( TSoAuthIpTemplates refer )
		{
			for ( int i = 0, count = refer.Count; i < count; ++i ) {
				// Each template's Clone builds a new formation, so the copies share no formation
				// objects.
				Add( (TSoAuthIpTemplate) refer[i].Clone() ); //按顺序拷贝数据
			}
		}

		/// <summary>
		/// 属性索引。
		/// </summary>
		/// <param name="nIndex">元素索引</param>
		/// <returns>对应元素</returns>
		public override TSoAuthIpTemplate this[ int nIndex ]
		{
			get {
				return base[nIndex]; //请原谅这样愚蠢的父重定义，不然编译会出现未知错误
			}
			set {
				if ( value == null ) {
					throw new ArgumentNullException();
				}

				base[nIndex] = value; //请原谅这样愚蠢的父重定义，不然编译会出现未知错误
			}
		}

		/// <summary>
		/// 队尾追加。
		/// </summary>
		/// <param name="item">元素</param>
		public override void Add( TSoAuthIpTemplate item )
		{
			if ( item == null ) {
				throw new ArgumentNullException();
			}

			base.Add( item ); //请原谅这样愚蠢的父重定义，不然编译会出现未知错误
		}

		/// <summary>
		/// 指定位置插入。
		/// </summary>
		/// <param name="nIndex">指定位置</param>
		/// <param name="item">元素</param>
		public override void Insert( int nIndex, TSoAuthIpTemplate item )
		{
			if ( item == null ) {
				throw new ArgumentNullException();
			}

			base.Insert( nIndex, item ); //请原谅这样愚蠢的父重定义，不然编译会出现未知错误
		}

		/// <summary>
		/// 转为一个可直接封装的Json元素。
		/// </summary>
		/// <returns>Json元素</returns>
		public ArrayList JsonElement()
		{
			ArrayList		element = new ArrayList(); //新建一个ArrayList成员对象

			//明细
			for ( int i = 0; i < Count; ++i ) {
				element.Add( this[i].JsonElement() ); //按顺序添加Json元素
			}
			return element; //返回Json元素
		}

		/// <summary>
		/// 从一个Json元素解析出该对象。
		/// </summary>
		/// <param name="element">Json元素</param>
		/// <returns>该对象</returns>
		public static TSoAuthIpTemplates JsonParseElement( ArrayList element )
		{
			TSoAuthIpTemplates		templates = new TSoAuthIpTemplates(); //新建标准对象

			//明细
			for ( int i = 0; i < element.Count; ++i ) {
				// Items must be JSON objects holding "Code" and "Value".
				templates.Add( TSoAuthIpTemplate.JsonParseElement( (Hashtable) element[i] ) ); //按顺序解析Json元素
			}
			return templates; //返回该对象
		}

		/// <summary>
		/// 转为一个Json字符串。
		/// </summary>
		/// <returns>Json字符串</returns>
		public string Json()
		{
			return JSON.JsonEncode( JsonElement() ); //传入Json元素经JSON类封装后返回
		}

		/// <summary>
		/// 从一个Json字符串解析出该对象。
		/// </summary>
		/// <param name="strJson">Json字符串</param>
		/// <returns>该对象</returns>
		public static TSoAuthIpTemplates JsonParse( string strJson )
		{
			return JsonParseElement( (ArrayList) JSON.JsonDecode( strJson ) ); //传入Json元素经JSON类解析后返回
		}

		/// <summary>
		/// 检测是否非法。
		/// </summary>
		/// <returns>数据是否非法</returns>
		public bool IsIllegal()
		{
			for ( int i = 0; i < Count; ++i ) {
				if ( this[i].IsIllegal() ) { //判断数据是否非法
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// 克隆。
		/// </summary>
		/// <returns>克隆体对象的引用</returns>
		public virtual object Clone()
		{
			return new TSoAuthIpTemplates( this ); //利用拷贝构造函数新建并返回克隆体对象的引用
		}
	}

	/// <summary>
	/// 概述：Ip模版。
	/// 备注：此类装配Ip模版数据。
	/// </summary>
	public class TSoAuthIpTemplate : ICloneable
	{
		//键名字
		private const string JSON_CODE = "Code"; //"Code"键名字
		private const string JSON_VALUE = "Value"; //"Value"键名字

		//本身数据
		private string					m_strCode; //Ip模版代码
		private TCoIpFormation			m_Formation; //Ip模版

		/// <summary>
		/// 构造函数。
		/// 备注：新建并初始化。
		/// </summary>
		public TSoAuthIpTemplate()
		{
			m_strCode = ""; //Ip模版代码

			// The default code is empty, so IsIllegal reports true whatever the formation holds
			// until Code is set.
			m_Formation = new TCoIpFormation( "" ); //IP模版
		}

		/// <summary>
		/// 拷贝构造函数。
		/// 备注：新建并拷贝所有数据。
		/// </summary>
		/// <param name="refer">拷贝源</param>
		public TSoAuthIpTemplate( TSoAuthIpTemplate refer )
		{
			m_strCode = refer.Code; //Ip模版代码

			// The formation is rebuilt from the source's Value string rather than shared, so each
			// template owns a separate TCoIpFormation.
			m_Formation = new TCoIpFormation( "", refer.Value ); //IP模版
		}

		/// <summary>
		/// 属性Code。
		/// </summary>
		/// <exception cref="ArgumentNullException">参数为空。</exception>
		public string Code
		{
			get {
				return m_strCode;
			}
			set {
				m_strCode = TCoStringAffair.TrimString( value );
			}
		}

		/// <summary>
		/// 属性Value。
		/// </summary>
		/// <exception cref="ArgumentNullException">参数为空。</exception>
		public string Value
		{
			get {
				return m_Formation.OriginalAddress;
			}
			set {
				// Every assignment replaces the whole formation. The getter returns that
				// formation's OriginalAddress, so Value always reflects the last string given
				// here.
				m_Formation = new TCoIpFormation( "", value );
			}
		}

		/// <summary>
		/// 转为一个可直接封装的Json元素。
		/// </summary>
		/// <returns>Json元素</returns>
		public Hashtable JsonElement()
		{
			Hashtable		element = new Hashtable(); //新建一个Hashtable成员对象

			//明细
			element.Add( JSON_CODE, m_strCode ); //Ip模版代码
			// This writes the same string the Value getter returns, so JsonParseElement rebuilds
			// the formation from identical input.
			element.Add( JSON_VALUE, m_Formation.OriginalAddress ); //IP模版

			return element; //返回Json元素
		}

		/// <summary>
		/// 从一个Json元素解析出该对象。
		/// </summary>
		/// <param name="element">Json元素</param>
		/// <returns>该对象</returns>
		public static TSoAuthIpTemplate JsonParseElement( Hashtable element )
		{
			TSoAuthIpTemplate	template = new TSoAuthIpTemplate(); //新建标准对象

			//明细
			template.Code = (string) element[JSON_CODE]; //特定值对
			template.Value = (string) element[JSON_VALUE]; //特定值对

			return template; //返回该对象
		}

		/// <summary>
		/// 转为一个Json字符串。
		/// </summary>
		/// <returns>Json字符串</returns>
		public string Json()
		{
			return JSON.JsonEncode( JsonElement() ); //传入Json元素经JSON类封装后返回
		}

		/// <summary>
		/// 从一个Json字符串解析出该对象。
		/// </summary>
		/// <param name="strJson">Json字符串</param>
		/// <returns>该对象</returns>
		public static TSoAuthIpTemplate JsonParse( string strJson )
		{
			return JsonParseElement( (Hashtable) JSON.JsonDecode( strJson ) ); //传入Json元素经JSON类解析后返回
		}

		/// <summary>
		/// 检测是否非法。
		/// </summary>
		/// <returns>数据是否非法</returns>
		public bool IsIllegal()
		{
			// The template is illegal when either the code or the stored address is empty.
			return m_strCode.Length == 0
				   || m_Formation.OriginalAddress.Length == 0;
		}

		/// <summary>
		/// 检测IP是否匹配。
		/// </summary>
		/// <returns>是否匹配</returns>
		public bool Match( TCoIpFormation formation )
		{
			// Only the stored formation takes part in the match; the template code is not
			// compared.
			return m_Formation.Match( formation, true );
		}

		/// <summary>
		/// 克隆。
		/// </summary>
		/// <returns>克隆体对象的引用</returns>
		public virtual object Clone()
		{
			return new TSoAuthIpTemplate( this ); //利用拷贝构造函数新建并返回克隆体对象的引用
		}
	}
}
