/*
 * Wraps a web service for private kindergarten records and mirrors them in one static pool shared
 * by every wrapper instance. The overrides split each refresh into steps: InspectRefresh tests
 * whether the pool has expired, PrepareRefresh builds a request for records edited since the
 * pool's UpdateTime, and UpdatePoolContent applies the answer by removing, adding or patching pool
 * entries. The public getters trim or regulate their keys, call RefreshPool and then read the
 * pool; bad keys are reported through ExceptionInfo with a null result. BatchFailure calls the
 * service directly and does not touch the pool.
 */
namespace Galnolor.IndustryWrapper.PrivateKindergarten
{
	public class TWbPrivateKindergarten : Galnolor.EpsInterface.Wrapper.TWbWsdatumHandler<string, Galnolor.EpsInterface.PrivateKindergarten.BrPrivateKindergartenField,
		Galnolor.EpsInterface.PrivateKindergarten.TBrPrivateKindergartenOrder, Galnolor.EpsInterface.PrivateKindergarten.TBrPrivateKindergartenFields,
		Galnolor.EpsInterface.PrivateKindergarten.TBrPrivateKindergartenOrders, Galnolor.EpsInterface.PrivateKindergarten.TBrPrivateKindergarten,
		Galnolor.EpsInterface.PrivateKindergarten.TBrPrivateKindergartenSet>
	{
		/// <summary>
		/// 备案机构对照池。
		/// </summary>
		private static TWbPrivateKindergartenPool m_Pool = null;
		/// <summary>
		/// Holds the refresh time between PrepareRefresh and UpdatePoolContent; it belongs to this
		/// instance, while the pool and its UpdateTime are static and shared.
		/// </summary>
		private System.DateTime? m_dtPendingUpdateTime;

		/// <summary>
		/// 初始化类型。
		/// </summary>
		static TWbPrivateKindergarten()
		{
			// The static constructor creates the shared pool once, before any wrapper instance can
			// use it.
			m_Pool = new TWbPrivateKindergartenPool();
		}

		/// <summary>
		/// 构造 Wrapper 对象。
		/// </summary>
		/// <param name="webserviceurl">Webservice 地址。</param>
		/// <param name="webserviceclass">Webservice 的类名。</param>
		/// <param name="validity">对照数据刷新失效，单位：分钟。</param>
		public TWbPrivateKindergarten(string webserviceurl, string webserviceclass, int validity)
			: base(webserviceurl, webserviceclass, validity)
		{
		}

		/// <summary>
		/// 获得 Webservice 初始化的关键 Webservice 方法名。
		/// </summary>
		/// <param name="method">方法或种类。</param>
		/// <returns>封装的 Webservice 方法名。</returns>
		protected override string GetWsmethodName(Galnolor.EpsInterface.Wrapper.WbWsmethodType method)
		{
			// A method type without a mapping yields an empty name.
			switch (method)
			{
				case Galnolor.EpsInterface.Wrapper.WbWsmethodType.Create:
					return "CreatePrivateKindergarten";
				case Galnolor.EpsInterface.Wrapper.WbWsmethodType.Update:
					return "UpdatePrivateKindergarten";
				case Galnolor.EpsInterface.Wrapper.WbWsmethodType.Read:
					return "ReadPrivateKindergarten";
				case Galnolor.EpsInterface.Wrapper.WbWsmethodType.ReadByCode:
					return "ReadPrivateKindergartenByCode";
				case Galnolor.EpsInterface.Wrapper.WbWsmethodType.Delete:
					return "DeletePrivateKindergarten";
				default:
					return "";
			}
		}

		/// <summary>
		/// 构造业务实体默认实例。
		/// </summary>
		/// <param name="strKey">指定关键自然值。</param>
		/// <returns>业务实体默认实例。</returns>
		protected override Galnolor.EpsInterface.PrivateKindergarten.TBrPrivateKindergarten BuildInstance(string strKey)
		{
			Galnolor.EpsInterface.PrivateKindergarten.TBrPrivateKindergarten privatekindergarten  = new Galnolor.EpsInterface.PrivateKindergarten.TBrPrivateKindergarten();

			// Only the key is set; every other field keeps the entity's default value.
			privatekindergarten.PrivkindCode = strKey;

			return privatekindergarten;
		}

		/// <summary>
		/// 检测是否需要更新。
		/// </summary>
		/// <param name="dtRefreshTime">当前时间。</param>
		/// <param name="interfix">辅助信息。</param>
		/// <returns>true 为更新但不越界，false 为更新越界。</returns>
		protected override bool InspectRefresh(System.DateTime dtRefreshTime, object interfix)
		{
			// Example: with UpdateTime at 10:00 and Validity 5, a call at 10:04 returns false and
			// one at 10:05 returns true.
			return (dtRefreshTime >= m_Pool.UpdateTime.AddMinutes(Validity));
		}

		/// <summary>
		/// 准备更新服务对象，初始化字段集和更新上限。
		/// </summary>
		/// <param name="dtRefreshTime">当前时间。</param>
		/// <param name="interfix">辅助信息。</param>
		/// <param name="fields">选择的字段集。</param>
		/// <returns>指定的数据实体实例。</returns>
		protected override Galnolor.EpsInterface.PrivateKindergarten.TBrPrivateKindergarten 
			PrepareRefresh(System.DateTime dtRefreshTime, object interfix, out Galnolor.EpsInterface.PrivateKindergarten.TBrPrivateKindergartenFields fields)
		{
			Galnolor.EpsInterface.PrivateKindergarten.TBrPrivateKindergarten privatekindergarten;

			// EditTime is requested because UpdatePoolContent ignores any answer whose field set
			// lacks it, and IsDelete is needed to tell removals from updates.
			fields = new Galnolor.EpsInterface.PrivateKindergarten.TBrPrivateKindergartenFields(
					Galnolor.EpsInterface.PrivateKindergarten.BrPrivateKindergartenField.EditTime,
					Galnolor.EpsInterface.PrivateKindergarten.BrPrivateKindergartenField.PrivkindName,
					Galnolor.EpsInterface.PrivateKindergarten.BrPrivateKindergartenField.PrivkindSex,
					Galnolor.EpsInterface.PrivateKindergarten.BrPrivateKindergartenField.PrivkindUnit,
					Galnolor.EpsInterface.PrivateKindergarten.BrPrivateKindergartenField.PrivkindPhoto,
					Galnolor.EpsInterface.PrivateKindergarten.BrPrivateKindergartenField.IsHaveAccount,
					Galnolor.EpsInterface.PrivateKindergarten.BrPrivateKindergartenField.IsFail,
					Galnolor.EpsInterface.PrivateKindergarten.BrPrivateKindergartenField.IsDelete);

			privatekindergarten = new Galnolor.EpsInterface.PrivateKindergarten.TBrPrivateKindergarten();
			// Only records edited since the last applied refresh are asked for.
			privatekindergarten.FromEditTime = m_Pool.UpdateTime;

			// The pool time moves forward only once the service has answered. If that call fails,
			// the next refresh starts again from the old time, so no edited record is skipped.
			m_dtPendingUpdateTime = dtRefreshTime;

			return privatekindergarten;
		}

		/// <summary>
		/// 更新对照池的实际内容。
		/// </summary>
		/// <param name="infos">备案机构信息集。</param>
		/// <param name="fields">选择的字段集。</param>
		/// <param name="interfix">辅助信息。</param>
		protected override void UpdatePoolContent(Galnolor.EpsInterface.PrivateKindergarten.TBrPrivateKindergartenSet infos,
			Galnolor.EpsInterface.PrivateKindergarten.TBrPrivateKindergartenFields fields, object interfix)
		{
			// The pending time is applied before the early returns below, so an answer with no
			// records or no usable fields still moves the pool time forward.
			if (m_dtPendingUpdateTime.HasValue)
			{
				m_Pool.UpdateTime = m_dtPendingUpdateTime.Value;
				m_dtPendingUpdateTime = null;
			}
			bool bChanged;

			bool bNameChanged, bSexChanged, bUnitChanged, bPhotoChanged, bHaveAccount, bFailChanged;

			int nIndex;

			Galnolor.EpsInterface.PrivateKindergarten.TBrPrivateKindergarten privatekindergarten;

			TWbPrivateKindergartenItem item;

			// A null field set counts as all fields; a non-null set without EditTime makes the
			// whole answer ignored.
			if (infos.Count == 0 || (fields != null && !fields.Contains(Galnolor.EpsInterface.PrivateKindergarten.BrPrivateKindergartenField.EditTime)))
				return;
			bNameChanged = (fields == null || fields.Contains(Galnolor.EpsInterface.PrivateKindergarten.BrPrivateKindergartenField.PrivkindName));
			bSexChanged = (fields == null || fields.Contains(Galnolor.EpsInterface.PrivateKindergarten.BrPrivateKindergartenField.PrivkindSex));
			bUnitChanged = (fields == null || fields.Contains(Galnolor.EpsInterface.PrivateKindergarten.BrPrivateKindergartenField.PrivkindUnit));
			bPhotoChanged = (fields == null || fields.Contains(Galnolor.EpsInterface.PrivateKindergarten.BrPrivateKindergartenField.PrivkindPhoto));
			bHaveAccount = (fields == null || fields.Contains(Galnolor.EpsInterface.PrivateKindergarten.BrPrivateKindergartenField.IsHaveAccount));
			bFailChanged = (fields == null || fields.Contains(Galnolor.EpsInterface.PrivateKindergarten.BrPrivateKindergartenField.IsFail));

			if (!(bNameChanged || bSexChanged || bUnitChanged || bPhotoChanged || bHaveAccount || bFailChanged))
				return;

			// Whole records are written only when all six data fields arrived. Example: a set
			// holding EditTime and PrivkindName alone gives bNameChanged true and bChanged false,
			// so each pooled entry gets only its name patched.
			bChanged = bNameChanged && bSexChanged && bUnitChanged && bPhotoChanged && bHaveAccount && bFailChanged;

			for (nIndex = 0; nIndex < infos.Count; nIndex++)
			{
				privatekindergarten  = infos[nIndex];

				// A record flagged as deleted is removed from the pool whatever other fields it
				// carries.
				if (privatekindergarten.IsDelete == Galnolor.CoDatabase.CoBooleanType.True)
				{
					// 在对照池里删除机构

					m_Pool.RemovePrivateKindergarten(privatekindergarten.PrivkindCode);
				}
				else
				{
					// With full records, an IsDelete of False adds or replaces the entry, while
					// Unknown only updates an entry that already exists, so a record of unknown
					// state never creates one.
					if (bChanged)
					{
						// 在对照池里更新机构

						if (privatekindergarten.IsDelete != Galnolor.CoDatabase.CoBooleanType.Unknown)
							m_Pool.AddOrModifyPrivateKindergarten(privatekindergarten.PrivkindCode, privatekindergarten.PrivkindName, privatekindergarten.PrivkindSex,
								privatekindergarten.PrivkindUnit, privatekindergarten.PrivkindPhoto, privatekindergarten.IsHaveAccount, privatekindergarten.IsFail);
						else
							m_Pool.ModifyPrivateKindergarten(privatekindergarten.PrivkindCode, privatekindergarten.PrivkindName, privatekindergarten.PrivkindSex,
								privatekindergarten.PrivkindUnit, privatekindergarten.PrivkindPhoto, privatekindergarten.IsHaveAccount, privatekindergarten.IsFail);
					}
					else
					{
						// 做部分信息修改

						item = m_Pool.GetPrivateKindergarten(privatekindergarten.PrivkindCode);
						// On the partial path a code missing from the pool is skipped, so an
						// incomplete record is not used to create an entry.
						if (item != null)
						{
							if (bNameChanged)
								item.PrivateKindergartenName = privatekindergarten.PrivkindName;
							if (bSexChanged)
								item.PrivateKindergartenSex = privatekindergarten.PrivkindSex;
							if (bUnitChanged)
								item.PrivateKindergartenUnit = privatekindergarten.PrivkindUnit;
							if (bPhotoChanged)
								item.PrivateKindergartenPhoto = privatekindergarten.PrivkindPhoto;
							if (bHaveAccount)
								item.IsHaveAccount = privatekindergarten.IsHaveAccount;
							if (bFailChanged)
								item.IsFail = privatekindergarten.IsFail;

							// Fields that did not arrive keep their pooled values, because the
							// item read from the pool supplies them to this call.
							m_Pool.ModifyPrivateKindergarten(item.PrivateKindergartenCode, item.PrivateKindergartenName, item.PrivateKindergartenSex, 
								item.PrivateKindergartenUnit, item.PrivateKindergartenPhoto, item.IsHaveAccount, item.IsFail);
						}
					}
				}
			}
		}

		/// <summary>
		/// 从对照池里移除指定关键自然值。
		/// </summary>
		/// <param name="keys">关键自然值数组。</param>
		protected override void RemovePoolContent(string[] keys)
		{
			m_Pool.RemovePrivateKindergarten(keys);
		}

		/// <summary>
		/// 调整准备用于查询的关键自然值数组。
		/// </summary>
		/// <param name="source">原始的关键自然值数组。</param>
		/// <returns>调整后新的关键自然值数组。</returns>
		protected override string[] RegulateKeys(string[] source)
		{
			return base.RegulateCodes(source);
		}

		/// <summary>
		/// 从对照池获取指定关键自然值及其名称。
		/// </summary>
		/// <param name="keys">关键自然编号数组。</param>
		/// <returns>关键自然编号及其名称对照集。</returns>
		protected System.Collections.Generic.Dictionary<string, string> GetPoolEntityNames(string[] keys)
		{
			return m_Pool.GetPrivateKindergartenNames(keys);
		}

		/// <summary>
		/// 从对照池获取指定关键自然值对应的实体简要信息。
		/// </summary>
		/// <param name="keys">指定的关键自然值数组。</param>
		/// <returns>对照池的实体简要信息。</returns>
		protected TWbPrivateKindergartenItem[] GetPoolEntityBriefs(string[] keys)
		{
			// A null key array means all pooled items.
			if (keys == null)
				return m_Pool.GetPrivateKindergartens();
			else
				return m_Pool.GetPrivateKindergartens(keys);
		}

		/// <summary>
		/// 重置连接以及清空对照池。
		/// </summary>
		/// <param name="strWebServiceUrl">指定 Webservice 地址。</param>
		/// <param name="strWebServiceClass">指定 Webservice 类名。</param>
		/// <param name="nValidity">指定对照的有效期，单位分钟。</param>
		public static void Reset(string strWebServiceUrl, string strWebServiceClass, int nValidity)
		{
			// A new instance is built only to run a refresh against the shared static pool; a
			// failed refresh throws the exception it stored.
			TWbPrivateKindergarten wrapper = new TWbPrivateKindergarten(strWebServiceUrl, strWebServiceClass, nValidity);

			if (!wrapper.RefreshPool(null))
				throw wrapper.ExceptionInfo;
		}

		/// <summary>
		/// 获取指定备案机构关键自然编号及其名称对照集，查询更新对照池。
		/// </summary>
		/// <param name="keys">备案机构关键自然编号。</param>
		/// <returns>关键自然编号及其名称对照集。</returns>
		public System.Collections.Generic.Dictionary<string, string> GetPrivateKindergartenNames(string[] keys)
		{
			// Null input is reported through ExceptionInfo and a null result rather than by
			// throwing.
			if (keys == null)
			{
				base.ExceptionInfo = new System.ArgumentNullException();
				return null;
			}

			string[] strKeys = RegulateKeys(keys);

			// When regulation leaves no keys, an empty result is returned and no refresh is made.
			if (strKeys.Length == 0)
				return new System.Collections.Generic.Dictionary<string, string>();

			// The bool from RefreshPool is not used, so the pool is read whatever the refresh
			// returned.
			base.RefreshPool(null);

			return GetPoolEntityNames(strKeys);
		}

		/// <summary>
		/// 获取指定备案机构关键自然编号及其名称对照集，查询更新对照池。
		/// </summary>
		/// <param name="strKey">备案机构关键自然编号。</param>
		/// <returns>名称。</returns>
		public string GetPrivateKindergartenName(string strKey)
		{
			// The trimmed key is what the name dictionary is keyed by, so the ContainsKey test
			// below matches it; a key that trims to empty is rejected.
			strKey = Galnolor.CoCommon.ForAffair.TCoStringAffair.TrimString(strKey);
			if (strKey.Length == 0)
			{
				base.ExceptionInfo = new System.ArgumentException();
				return null;
			}

			base.RefreshPool(null);

			System.Collections.Generic.Dictionary<string, string> pairs = GetPoolEntityNames(new string[] { strKey });

			// An unknown key returns null without setting ExceptionInfo.
			return pairs.ContainsKey(strKey) ? pairs[strKey] : null;
		}

		/// <summary>
		/// 获取指定备案机构实体简要信息，查询更新对照池。
		/// </summary>
		/// <param name="keys">备案机构关键自然编号数组。</param>
		/// <returns>备案机构实体简要信息数组。</returns>
		public TWbPrivateKindergartenItem[] GetPrivateKindergartenItems(string[] keys)
		{
			if (keys == null)
			{
				base.ExceptionInfo = new System.ArgumentNullException();
				return null;
			}

			string[] strKeys = RegulateKeys(keys);

			if (strKeys.Length == 0)
				return new TWbPrivateKindergartenItem[0];

			base.RefreshPool(null);

			return GetPoolEntityBriefs(strKeys);
		}

		/// <summary>
		/// 获取指定备案机构实体简要信息，查询更新对照池。
		/// </summary>
		/// <param name="strKey">备案机构关键自然编号。</param>
		/// <returns>备案机构实体简要信息。</returns>
		public TWbPrivateKindergartenItem GetPrivateKindergartenItem(string strKey)
		{
			strKey = Galnolor.CoCommon.ForAffair.TCoStringAffair.TrimString(strKey);
			if (strKey.Length == 0)
			{
				base.ExceptionInfo = new System.ArgumentException();
				return null;
			}

			base.RefreshPool(null);

			TWbPrivateKindergartenItem[] items = GetPoolEntityBriefs(new string[]{strKey});

			// An unknown key gives null rather than an empty item.
			return (items.Length == 0) ? null : items[0];
		}

		/// <summary>
		/// 获取备案机构实体简要信息数组，查询更新对照池。
		/// </summary>
		/// <param name="bHaveFail">是否包含失效的实体对象。</param>
		/// <returns>备案机构实体简要信息数组。</returns>
		public TWbPrivateKindergartenItem[] GetPrivateKindergartenItems(bool bHaveFail)
		{
			base.RefreshPool(null);

			// When failed entries are excluded, the pool is asked for entries whose IsFail is
			// False.
			if (!bHaveFail)
				return m_Pool.GetPrivateKindergartens(Galnolor.CoDatabase.CoBooleanType.False);
			else
				return GetPoolEntityBriefs(null);
		}

		/// <summary>
		/// 将指定的备案机构批量归档。
		/// </summary>
		/// <param name="keys">备案机构关键自然编号数组。</param>
		/// <returns>是否成功。</returns>
		public bool BatchFailure(string[] keys)
		{
			bool bResult;

			System.Collections.ArrayList alKeys;

			int nIndex;

			// Null or empty input is an error, while input whose keys are all blank returns true
			// at the check below without calling the service.
			if (keys == null || keys.Length == 0)
			{
				base.ExceptionInfo = new System.ArgumentException();
				return false;
			}

			bResult = false;
			alKeys = new System.Collections.ArrayList();

			for (nIndex = 0; nIndex < keys.Length; nIndex++)
			{
				// The caller's array is trimmed in place, so the caller sees the trimmed keys
				// afterwards.
				keys[nIndex] = Galnolor.CoCommon.ForAffair.TCoStringAffair.TrimString(keys[nIndex]);
				if (keys[nIndex].Length > 0)
					alKeys.Add(keys[nIndex]);
			}

			if (alKeys.Count == 0)
				return true;

			try
			{
				// The non-blank keys go to the service as one JSON-encoded argument; the pool is
				// not changed here.
				bResult = (bool)Galnolor.CoBusiness.HttpService.TBoHttpService.CallMethod(base.WebServiceUrl, base.WebServiceClass,
					"FailurePrivateKindergarten", new object[] { Galnolor.CoCommon.JSON.JsonEncode(alKeys) });
			}
			catch (System.Exception e)
			{
				// A failed call leaves bResult false and keeps the exception in ExceptionInfo for
				// the caller.
				base.ExceptionInfo = e;
			}

			return bResult;
		}
	}
}
