using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using Alvanor.STOPViz.Geometry;
using Alvanor.STOPViz.Models.Interfaces;
using Alvanor.STOPViz.Utilities;

namespace Alvanor.STOPViz.Models
{
	/// <summary>
	/// Base class for all geometry models.
	/// </summary>
	/// <typeparam name="T">Type of the primary geometry.</typeparam>
	/// <seealso cref="IGeometryModelTraits" />
	internal abstract class ModelTraits<T> : GeometryModelTraits, IModelTraits<T> where T : class, IGeometryTraits
	{
		#region Properties

		/// <summary>
		/// Gets or sets the items.
		/// </summary>
		/// <value>
		/// The items.
		/// </value>
		public IList<T> Items { get; protected set; }

		#endregion Properties

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="ModelTraits{T}"/> class.
		/// </summary>
		protected ModelTraits()
		{
			// Subscribing before the collection is exposed means every change to Items goes
			// through Add, Remove or Clear, which keeps GeometrySegments in step.
			var grids = new ObservableCollection<T>();
			grids.CollectionChanged += OnItemsUpdated;
			
			Items = grids;
		}

		#endregion Constructors

		#region Methods

		/// <summary>
		/// Matches the specified segment key key.
		/// </summary>
		/// <param name="segmentKey">The segment key key.</param>
		/// <returns></returns>
		public T Match(Int64 segmentKey)
		{
			// Returns null when no registered item has that key or when the item is not a T.
			return Utils.GetKey(GeometrySegments, segmentKey) as T;
		}

		#endregion Methods

		#region Protected Methods

		/// <summary>
		/// Called when [items updated].
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="NotifyCollectionChangedEventArgs"/> instance containing the event data.</param>
		protected virtual void OnItemsUpdated(Object sender, NotifyCollectionChangedEventArgs e)
		{
			// Move has no case and only raises ModelUpdated. Reset, as raised by Items.Clear,
			// disposes every geometry.
			switch (e.Action)
			{
				case NotifyCollectionChangedAction.Add:
					foreach (var item in e?.NewItems?.OfType<T>())
						Add(item);
					break;

				case NotifyCollectionChangedAction.Remove:
					foreach (var item in e?.OldItems?.OfType<T>())
						Remove(item);
					break;

				case NotifyCollectionChangedAction.Replace:
					// Old items are removed, and so disposed, before the new ones are added.
					foreach (var item in e?.OldItems?.OfType<T>())
						Remove(item);
					foreach (var item in e?.NewItems?.OfType<T>())
						Add(item);
					break;

				case NotifyCollectionChangedAction.Reset:
					Clear();
					break;
			}

			OnModelUpdated();
		}

		/// <summary>
		/// Adds the specified <paramref name="iGeometryTraits"/>.
		/// </summary>
		/// <param name="iGeometryTraits">The geometry traits.</param>
		/// <exception cref="ArgumentException">Geometry object can not be null. - geometry</exception>
		protected virtual void Add(IGeometryTraits iGeometryTraits)
		{
			if (iGeometryTraits == null)
				throw new ArgumentException("Geometry object can not be null.", nameof(iGeometryTraits));

			// Implementations other than GeometryTraits can sit in Items but never get a segment.
			var geometry = iGeometryTraits as GeometryTraits;
			if (geometry == null)
				return;

			geometry.GeometryUpdated += OnGeometryUpdated;
			// Model-wide settings are copied before Init, so the new item starts out like the
			// rest.
			geometry.Opacity = Opacity;
			geometry.AreEdgesVisible = AreEdgesVisible;
			geometry.CutGeometry = CutGeometry;

			GeometrySegments[geometry] = geometry.Init(RootSegment);
		}

		/// <summary>
		/// Removes the specified <paramref name="iGeometryTraits"/>
		/// </summary>
		/// <param name="iGeometryTraits">The geometry traits.</param>
		/// <exception cref="ArgumentException">Geometry object can not be null. - geometry</exception>
		protected virtual void Remove(IGeometryTraits iGeometryTraits)
		{
			if (iGeometryTraits == null)
				throw new ArgumentException("Geometry object can not be null.", nameof(iGeometryTraits));

			if (GeometrySegments.ContainsKey(iGeometryTraits))
			{
				Utils.ReleaseKey(GeometrySegments[iGeometryTraits]);
				GeometrySegments.Remove(iGeometryTraits);

				iGeometryTraits.GeometryUpdated -= OnGeometryUpdated;
			}

			// The item is disposed even if it was never registered.
			iGeometryTraits.Dispose();
		}

		#endregion Protected Methods
	}
}
