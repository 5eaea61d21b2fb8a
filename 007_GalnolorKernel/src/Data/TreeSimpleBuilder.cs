/*
 * Specializes TreeBuilder for object ids and values, creating each new tree as a TreeSimple
 * holding the given value.
 */
namespace Galnolor.Kernel.Data
{
	public class TreeSimpleBuilder : TreeBuilder<object, object, TreeSimple>
	{
		public TreeSimpleBuilder() : base()
		{
		}

		protected override TreeSimple Create(object value)
		{
			return new TreeSimple(value);
		}
	}
}
