using System;
using System.Collections.Generic;
using Common;

namespace BusinessObjects
{
	/// <summary>
	/// Summary description for PersistentCollection.
	/// </summary>
	public class PersistentCollection<T> : ICollection<T> where T : IPersistentChild, IBusinessObject, new()
	{
		private List<T> items;
		private List<T> itemsToRemove;
		int parentId;

		public PersistentCollection( int parentId )
		{
			this.parentId = parentId;
			items = new List<T>();
			itemsToRemove = new List<T>();
		}

		/// <summary>
		/// Fill from database.
		/// </summary>
		public void FillFromDatabase( Constraint constraint )
		{
			items = SystemService.ServiceFactory.Instance.SystemServiceCached.Find<T>( typeof( T ), constraint );
			// The loaded list replaces the current items, so any pending removals no longer apply
			// and are dropped.
			itemsToRemove.Clear();
		}

		/// <summary>
		/// Fill the collection from the database, assuming the item has a database table.
		/// </summary>
		public void FillFromDatabase()
		{
			// A parent id of 0 or less means the parent has no row yet, so it can have no stored
			// children. No query is made and the collection starts empty.
			if ( parentId > 0 )
			{
				T o = new T();
				Constraint c = new Constraint( new Expression( o.ParentField, "=", parentId ) );
				// Load collection
				items = SystemService.ServiceFactory.Instance.SystemServiceCached.Find<T>( typeof ( T ), c );
			}
			else
			{
				items = new List<T>();
			}
			itemsToRemove.Clear();
		}

		/// <summary>
		/// Sorts the collection.  The type must be a descendent of IComparable for this to work.
		/// </summary>
		public void Sort()
		{
			items.Sort();
		}

		/// <summary>
		/// Uses a custom IComparer object to sort the items within the collection.
		/// </summary>
		/// <param name="comparer"></param>
		public void Sort( IComparer<T> comparer )
		{
			items.Sort( comparer );
		}

		/// <summary>
		/// Adds an item to the collection and sets its ParentId.
		/// </summary>
		/// <param name="item"></param>
		public void Add( T item )
		{
			// Every added child is stamped with the collection's parent id. That is the key
			// SaveAllToDatabase writes and FillFromDatabase queries by.
			item.ParentId = parentId;
			items.Add( item );
		}

		/// <summary>
		/// Add a new item to the collection and save it as a separate transaction.
		/// </summary>
		public void AddAndSaveToDatabase( T item )
		{
			// The child is written at once, so it needs a real parent key. The identity assigned
			// by the service is copied back onto the item.
			EnsureValidParentId();
			Add( item );
			// Get new identity
			item.Identity = SystemService.ServiceFactory.Instance.SystemService.Add( item );
		}

		/// <summary>
		/// Deletes the item from the collection only.  Use RemoveAndDeleteFromDatabase() to remove the item from
		/// the record set.
		/// </summary>
		/// <param name="item"></param>
		public void Remove( T item )
		{
			// Only items with a database identity are queued for deletion. Unsaved items (Identity
			// 0 or less) have no row, so they are simply dropped.
			if ( item.Identity > 0 )
			{
				itemsToRemove.Add( item );
			}
			items.Remove( item );
		}

		/// <summary>
		/// Remove an item from the database as well as removing it from the collection.
		/// </summary>
		public void RemoveAndDeleteFromDatabase( T item )
		{
			Constraint c = new Constraint( new Expression( item.IdentityField, "=", item.Identity ) );
			SystemService.ServiceFactory.Instance.SystemService.Delete( item, c );
			// Identity is zeroed before Remove so Remove does not queue this item again; otherwise
			// the next SaveAllToDatabase would try to delete it a second time.
			item.Identity = 0;
			Remove( item );
		}

		/// <summary>
		/// Save all the items in the collection.  
		/// </summary>
		public void SaveAllToDatabase()
		{
			EnsureValidParentId();
			ISystemService ss = SystemService.ServiceFactory.Instance.SystemService;
			SaveAllToDatabase( ss );
		}

		public void SaveAllToDatabase( ISystemService service )
		{
			EnsureValidParentId();
			// Saves run before queued deletions. If a save throws, the Clear below is not reached,
			// so the pending removals stay queued for the next call.
			foreach ( T item in items )
			{
				item.ValidateForSave();
				item.Save( service );
				item.SaveCompleted();
			}

			if ( itemsToRemove.Count > 0 )
			{
				// Remove any items that have been flagged for removal
				foreach ( T item in itemsToRemove )
				{
					item.Delete( service );
				}
			}
			// Emptied only after every queued delete has run.
			itemsToRemove.Clear();
		}

		/// <summary>
		/// Remove all the items in the record set (but not in the client).
		/// </summary>
		public void DeleteAllFromDatabase()
		{
			EnsureValidParentId();
			ISystemService ss = SystemService.ServiceFactory.Instance.SystemService;
			DeleteAllFromDatabase( ss );
		}

		public void DeleteAllFromDatabase( ISystemService service )
		{
			T o = new T();
			Constraint c = new Constraint( new Expression( o.ParentField, "=", parentId ) );
			// Deletes every row whose parent field equals parentId, whether or not it is loaded.
			// The in-memory items are left as they are.
			service.Delete( o, c );
			itemsToRemove.Clear();
		}

		/// <summary>
		/// Remove the item at the index from the collection.
		/// </summary>
		/// <param name="index"></param>
		public void RemoveAt( int index )
		{
			T o = this[index];
			if ( o.Identity > 0 )
			{
				itemsToRemove.Add( o );
			}
			items.RemoveAt( index );
		}

		public int IndexOf( T item )
		{
			return items.IndexOf( item );
		}

		/// <summary>
		/// Gets/sets the collection value at the specified index.
		/// </summary>
		public T this[ int index ]
		{
			get
			{
				return items[index];
			}
			set
			{
				items[index] = value;
			}
		}

		/// <summary>
		/// Gets/sets the ParentId.
		/// </summary>
		public int ParentId
		{
			get { return parentId; }
			set
			{
				// Restamps every child. For example, once a new parent is saved and given id 42,
				// all its unsaved children get ParentId 42 before they are saved.
				parentId = value;
				foreach ( T o in items )
				{
					o.ParentId = value;
				}
			}
		}

		/// <summary>
		/// A parent id is valid only when it is greater than zero.
		/// </summary>
		private void EnsureValidParentId()
		{
			if ( parentId <= 0 )
			{
				throw new InvalidOperationException( "ParentId is not valid" );
			}
		}

		#region ICollection Member

		/// <summary>
		/// Inserts an item into the collection at the specified index.
		/// </summary>
		/// <param name="index"></param>
		/// <param name="item"></param>
		public void InsertAt( int index, T item )
		{
			item.ParentId = parentId;
			items.Insert( index, item );
		}

		public System.Collections.Generic.IEnumerator<T> GetEnumerator()
		{
			return items.GetEnumerator();
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return items.GetEnumerator();
		}

		public void Clear()
		{
			items.Clear();
		}

		public bool Contains( T item )
		{
			return items.Contains( item );
		}

		public void CopyTo( T[] array, int arrayIndex )
		{
			items.CopyTo( array, arrayIndex );
		}

		public bool IsReadOnly
		{
			get
			{
				return false;
			}
		}

		bool System.Collections.Generic.ICollection<T>.Remove( T item )
		{
			bool removed = items.Remove( item );
			if ( removed && item.Identity > 0 )
			{
				itemsToRemove.Add( item );
			}
			return removed;
		}

		public int Count
		{
			get { return items.Count; }
		}
		#endregion
	}
}
