using System;

namespace Galnolor.CoCommon.ForSystem
{
	/// <summary>The network adapters of this machine.</summary>
	public class TCoSINetworkAdapters : TCoList<TCoSINetworkAdapter>
	{
	}
}
