/*
 * Exercises the kernel data structures: TreeSimple and its traversals, TreeSimpleBuilder
 * assembling parent/child records, DatumList JSON and cloning, the Consistenter hash ring,
 * AncientAssignPool's rotation, and LinkedHashSet. The small nested classes plug test behaviour
 * into the kernel's traverser, matcher and datum interfaces.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galnolor.Kernel.Common;
using Galnolor.Kernel.Common.Model;
using Galnolor.Kernel.Data;
using Xunit;

namespace Enterprise.Tests.GalnolorKernel
{
	public class DataTests
	{
		/// <summary>
		/// Records each visited value and returns false once it meets StopAt, which halts the walk.
		/// StopAt defaults to null, so a tree of non-null values is walked fully.
		/// </summary>
		private class Collector : ITraverser<TreeSimple>
		{
			public List<object> Visited = new List<object>();
			public object StopAt;

			public bool OnVisit( TreeSimple item, object tag )
			{
				Visited.Add( item.Value );
				return !Equals( item.Value, StopAt );
			}
		}

		/// <summary>
		/// Accepts a pool value only when it is greater than the pattern.
		/// </summary>
		private class Above : IMatcher<int, int>
		{
			public bool OnMacth( int item, int pattern ) { return item > pattern; }
		}

		[Fact]
		public void TreeKeepsDepthHeightAndCountsAndWalksInOrder()
		{
			TreeSimple root = new TreeSimple( "root" );
			TreeSimple a = root.Add( "a" );
			TreeSimple b = root.Add( "b" );
			TreeSimple a1 = a.Add( "a1" );
			a1.Add( "a11" );
			b.Add( "b1" );
			// Posterity counts every descendant but not the root itself: a, b, a1, a11 and b1,
			// which makes 5.
			Assert.Equal( 5, root.Posterity );
			// Height follows the longest path, root to a to a1 to a11, which is three steps.
			Assert.Equal( 3, root.Height() );
			Assert.Equal( 3, a1.First().Depth );
			Assert.Same( b, a.NextSibling() );
			Assert.Equal( new object[] { "a11", "b1" }, root.GetLeafs().Select( t => t.Value ).ToArray() );

			Collector pre = new Collector();
			Assert.True( root.Preorder( pre, null ) );
			// Preorder visits each node before its children, with children in insertion order.
			Assert.Equal( new object[] { "root", "a", "a1", "a11", "b", "b1" }, pre.Visited.ToArray() );
			Collector post = new Collector();
			Assert.True( root.Postorder( post, null ) );
			// Children are visited last to first, each after its own children.
			Assert.Equal( new object[] { "b1", "b", "a11", "a1", "a", "root" }, post.Visited.ToArray() );
			Collector stopped = new Collector { StopAt = "a1" };
			Assert.False( root.Preorder( stopped, null ) );
			// The walk stops on a1 after root, a and a1, and Preorder reports false.
			Assert.Equal( 3, stopped.Visited.Count );

			Assert.Same( a1, root.Find( "a1" ) );
			Assert.True( root.Remove( a ) );
			// Removing a takes its whole subtree with it, leaving b and b1.
			Assert.Equal( 2, root.Posterity );
			Assert.Equal( 2, root.Height() );
			Assert.True( a.IsRoot() );
			// The detached node becomes a root, and depths below it are recomputed from there.
			Assert.Equal( 1, a1.Depth );
			root.Clear();
			Assert.Equal( 0, root.Posterity );
			Assert.Equal( 0, root.Height() );
		}

		[Fact]
		public void TreeBuilderTakesRecordsInAnyOrderAndRefusesCycles()
		{
			TreeSimpleBuilder builder = new TreeSimpleBuilder();
			Assert.True( builder.Add( 3, 2, "c" ) );
			// Children are accepted before their parents exist.
			Assert.True( builder.Add( 2, 1, "b" ) );
			Assert.True( builder.Add( 4, 1, "d" ) );
			Assert.True( builder.Add( 1, 0, "a" ) );
			// A second record for id 1 is refused.
			Assert.False( builder.Add( 1, 0, "again" ) );
			Assert.True( builder.Add( 5, 3, "x" ) );
			// 0 is the parent of 1, so 0 under 5 would close a cycle.
			Assert.False( builder.Add( 0, 5, "cycle" ) );
			Assert.Equal( 1, builder.Roots.Count );
			Assert.True( builder.IsPosterity( 3, 1 ) );
			// The descendants of 1 come in preorder: 2, its child 3, then 5 under 3, and then 4.
			Assert.Equal( new object[] { 2, 3, 5, 4 }, builder.GetPosterity( 1 ).ToArray() );

			// The roots are placed under a new "top" node, so its five descendants are a, b, c, d
			// and x.
			TreeSimple tree = builder.BuildTree( "top" );
			Assert.Equal( 5, tree.Posterity );
			Assert.Equal( "a", tree.First().Value );
			Assert.Equal( new object[] { "b", "d" }, new[] { tree.First().First().Value, tree.First().Last().Value } );

			Assert.True( builder.Remove( 2 ) );
			// Removing 2 leaves its child 3 without a parent, so 3 becomes a root.
			Assert.True( builder.IsRoot( 3 ) );
			// With 2 gone, branch 1 holds only d.
			Assert.Equal( 1, builder.BuildBranch( 1 ).Posterity );
			Assert.Equal( "x", builder.BuildBranch( 3 ).First().Value );
		}

		/// <summary>
		/// A datum that holds one string under the JSON key "text".
		/// </summary>
		private class Note : IDatum
		{
			public string Text;

			public object Clone() { return new Note { Text = Text }; }
			public object JsonExport() { JsonMap map = new JsonMap(); map.SetString( "text", Text ); return map; }
			public void JsonImport( object element ) { Text = ( (JsonMap)element ).GetString( "text" ); }
			public string JsonCompose() { return JsonResolver.Encode( JsonExport() ); }
			public void JsonDecompose( string json ) { JsonImport( JsonResolver.Decode( json ) ); }
		}

		private class Notes : DatumList<Note>
		{
			public Notes() { }
			/// <summary>
			/// The private copy constructor lets Clone build a list from this one through the base
			/// constructor.
			/// </summary>
			private Notes( Notes reference ) : base( reference ) { }
			public override object Clone() { return new Notes( this ); }
		}

		[Fact]
		public void DatumListRoundTripsAsJsonAndClonesDeeply()
		{
			Notes notes = new Notes { new Note { Text = "one" }, new Note { Text = "two" } };
			Assert.Equal( "[{\"text\":\"one\"},{\"text\":\"two\"}]", notes.JsonCompose() );
			Notes read = new Notes();
			// The null element survives decoding, re-encoding and cloning.
			read.JsonDecompose( "[{\"text\":\"one\"},null,{\"text\":\"two\"}]" );
			Assert.Equal( 3, read.Count );
			Assert.Null( read[ 1 ] );
			Assert.Equal( "two", read[ 2 ].Text );
			Assert.Equal( "[{\"text\":\"one\"},null,{\"text\":\"two\"}]", read.JsonCompose() );
			Assert.Null( ( (Notes)read.Clone() )[ 1 ] );

			Notes clean = new Notes { new Note { Text = "x" } };
			Notes copy = (Notes)clean.Clone();
			// Clone copies each element, so the copy holds a new Note with the same text.
			Assert.NotSame( clean[ 0 ], copy[ 0 ] );
			Assert.Equal( "x", copy[ 0 ].Text );

			Note twice = clean[ 0 ];
			clean.Add( twice );
			// The same instance was added twice, and Eliminate removes both occurrences.
			clean.Eliminate( twice );
			Assert.Empty( clean );

			// A failing import leaves the list as it was.
			Assert.ThrowsAny<Exception>( () => copy.JsonDecompose( "[{\"text\":\"ok\"},{\"other\":1}]" ) );
			// The copy still holds its single "x" note.
			Assert.Equal( "x", copy.Single().Text );
		}

		[Fact]
		public void ConsistenterLocatesTheSameNodeAndMovesOnlyTheRemovedOnesKeys()
		{
			Consistenter ring = new Consistenter();
			// A ring with no nodes locates nothing.
			Assert.Null( ring.Locate( "k" ) );
			foreach( string node in new[] { "n1", "n2", "n3" } )
				ring.Add( node );
			Dictionary<string, string> before = Enumerable.Range( 0, 300 ).ToDictionary( i => "key" + i, i => ring.Locate( "key" + i ) );
			// Across 300 keys, all three nodes receive some.
			Assert.Equal( 3, before.Values.Distinct().Count() );
			Assert.Equal( before[ "key7" ], ring.Locate( "key7" ) );

			ring.Remove( "n2" );
			foreach( KeyValuePair<string, string> pair in before )
			{
				string now = ring.Locate( pair.Key );
				Assert.NotEqual( "n2", now );
				// Only keys that were on n2 move; every other key keeps its node.
				if( pair.Value != "n2" )
					Assert.Equal( pair.Value, now );
			}
			// A ring built with 0 is refused.
			Assert.Throws<ArgumentException>( () => new Consistenter( 0 ) );
		}

		[Fact]
		public void AncientAssignPoolHandsOutTheLeastRecentlyAssigned()
		{
			AncientAssignPool<string, int> pool = new AncientAssignPool<string, int>();
			// An empty pool throws when no default is given, and returns the default when one is.
			Assert.Throws<KeyNotFoundException>( () => pool.Assign() );
			Assert.Equal( -1, pool.Assign( -1 ) );
			pool.Add( "a", 1 );
			pool.Add( "b", 2 );
			pool.Add( "c", 3 );
			// New keys go to the head, and each assigned value moves to the tail.
			Assert.Equal( new[] { 3, 2, 1, 3 }, new[] { pool.Assign(), pool.Assign(), pool.Assign(), pool.Assign() } );
			// The matcher skips values not above 1. b (2) is the first match from the head and
			// moves to the tail, giving the key order a, c, b.
			Assert.Equal( 2, pool.Assign( new Above(), 1 ) );
			Assert.Equal( new[] { "a", "c", "b" }, pool.GetKeys().ToArray() );
			// Nothing is above 5, so the default 0 is returned.
			Assert.Equal( 0, pool.Assign( new Above(), 5, 0 ) );
			// Adding an existing key replaces its value.
			pool.Add( "a", 10 );
			Assert.Equal( 10, pool.Get( "a" ) );
			pool.Remove( "c" );
			Assert.Equal( 2, pool.Count );
			// With c removed, a stays at the head, so Assign returns its new value 10.
			Assert.Equal( 10, pool.Assign() );
			Assert.Throws<KeyNotFoundException>( () => pool.Get( "c" ) );
		}

		[Fact]
		public void LinkedHashSetKeepsOrderAndRefusesDuplicates()
		{
			// null is stored as an ordinary element, in insertion order.
			LinkedHashSet<string> set = new LinkedHashSet<string> { "b", null, "a" };
			// A duplicate throws instead of being ignored.
			Assert.Throws<ArgumentException>( () => set.Add( "b" ) );
			Assert.Throws<ArgumentException>( () => set.Add( null ) );
			Assert.Equal( new[] { "b", null, "a" }, set.ToArray() );
			Assert.True( set.Remove( null ) );
			Assert.False( set.Contains( null ) );
			Assert.True( set.Remove( "b" ) );
			set.Add( "b" );
			// Re-adding b after removing it places b at the end.
			Assert.Equal( new[] { "a", "b" }, set.ToArray() );
			Assert.Equal( 2, set.Count );
		}
	}
}
