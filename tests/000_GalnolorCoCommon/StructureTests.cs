/*
 * Checks two structures. TCoChainVessel links each item to the item whose key is its parent key,
 * even when the parent is added later, and treats items with no parent found as top items. It also
 * breaks parent loops. TCoTree.AddInfo places a node under the descendant that has a given id.
 */
using System;
using Galnolor.CoCommon.ForStructure;
using Xunit;

namespace Enterprise.Tests.CoCommon
{
	public class StructureTests
	{
		[Fact]
		public void ChainLinksChildrenAddedBeforeTheirParents()
		{
			TCoChainVessel vessel = new TCoChainVessel();
			vessel.Add( new TCoChainItem( "A1", "A", "a1" ) );
			vessel.Add( new TCoChainItem( "B", "", "b" ) );
			vessel.Add( new TCoChainItem( "A", "", "a" ) );
			vessel.Add( new TCoChainItem( "A2", "A", "a2" ) );
			vessel.Add( new TCoChainItem( "A1x", "A1", "a1x" ) );
			vessel.Add( new TCoChainItem( "Z", "missing", "z" ) );

			Assert.Equal( 3, vessel.StairCount );
			// Top items keep the order they were added in: B and A have empty parent keys, and Z's
			// parent key matches no item.
			Assert.Equal( new[] { "b", "a", "z" }, new[] { vessel.GetStairItem( 0 ).ItemValue, vessel.GetStairItem( 1 ).ItemValue, vessel.GetStairItem( 2 ).ItemValue } );
			TCoChainItem a = vessel[ "A" ];
			Assert.Equal( 2, a.Count );
			Assert.Equal( "a1", a[ 0 ].ItemValue );
			Assert.Equal( "a2", a[ 1 ].ItemValue );
			TCoChainItem deep = vessel[ "A1x" ];
			Assert.Same( a, deep.Parent.Parent );
			Assert.Null( a.Parent );
			Assert.Null( vessel[ "nothing" ] );
			Assert.Equal( 6, vessel.Count );
		}

		[Fact]
		public void ChainBreaksLoopsAtATopItem()
		{
			TCoChainVessel vessel = new TCoChainVessel();
			vessel.Add( new TCoChainItem( "A", "B", 1 ) );
			vessel.Add( new TCoChainItem( "B", "A", 2 ) );
			vessel.Add( new TCoChainItem( "C", "C", 3 ) );
			// A and B name each other, so one of them, here B, becomes a top item to break the
			// loop; C, which names itself, is the second top item.
			Assert.Equal( 2, vessel.StairCount );
			Assert.Equal( "B", vessel.GetStairItem( 0 ).Key );
			Assert.Same( vessel[ "B" ], vessel[ "A" ].Parent );
			Assert.Null( vessel[ "C" ].Parent );
		}

		[Fact]
		public void TreeAddsUnderTheNodeWithTheParentId()
		{
			TCoTree tree = new TCoTree( new TCoNodeInfo( "root", "Root" ) );
			TCoTree a = tree.AddInfo( new TCoNodeInfo( "a", "A" ) );
			a.AddInfo( new TCoNodeInfo( "a1", "A1" ) );
			TCoTree added = tree.AddInfo( "a1", new TCoNodeInfo( "a1x", "A1x", "img" ) );
			Assert.Equal( "img", a[ 0 ][ 0 ].NodeInfo.NodeImage );
			Assert.Same( added, a[ 0 ][ 0 ] );
			Assert.Null( tree.AddInfo( "none", new TCoNodeInfo( "x", "X" ) ) );
			Assert.Equal( 1, tree.Count );
			Assert.Equal( "", new TCoTree().NodeInfo.NodeId );
		}
	}
}
