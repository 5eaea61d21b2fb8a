/*
 * Specialises the generic tree for object values, building TreeSimple nodes through Create.
 */
namespace Galnolor.Kernel.Data
{
	public class TreeSimple : Tree<object, TreeSimple>
	{
		public TreeSimple(object value)
			: base(value)
		{ }

		public TreeSimple()
			: base(null)
		{ }

		protected override TreeSimple Create(object value)
		{
			return new TreeSimple(value);
		}

	}
}
