using Galnolor.CoCommon;

namespace Galnolor.CoBusiness
{
	/// <summary> 业务数据：可交换（克隆、二进制与XML序列化），并可与JSON互换。 </summary>
	public interface IBoDatum : ICoExchangeable, ICoJsonExchange
	{
	}
}
