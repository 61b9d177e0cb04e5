using System;

namespace Renvaren.UI.GVM
{
	/// <summary>
	/// An axis-aligned box. Longitude is compared linearly, so a box across the ±180 meridian is
	/// not handled specially.
	/// </summary>
	public struct GvmArea
	{
		public GvmPoint NorthEast;
		public GvmPoint SouthWest;

		/// <summary>
		/// Gets or sets the center point of this <see cref="Renvaren.UI.GVM.GvmArea"/>.
		/// </summary>
		public GvmPoint Center
		{
			get
			{
				return new GvmPoint((NorthEast.Latitude + SouthWest.Latitude) / 2, (NorthEast.Longitude + SouthWest.Longitude) / 2);
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is empty.
		/// </summary>
		/// <value><c>true</c> if this instance is empty; otherwise, <c>false</c>.</value>
		public bool IsEmpty
		{
			// A box of zero size counts as empty, including one made by MakeEmpty at the origin.
			get { return (NorthEast.Latitude == SouthWest.Latitude && NorthEast.Longitude == SouthWest.Longitude); }
		}

		/// <summary>
		/// Gets the latitude difference.
		/// </summary>
		/// <value>The latitude delta.</value>
		public double LatitudeDelta
		{
			get { return NorthEast.Latitude - SouthWest.Latitude; }
		}

		/// <summary>
		/// Gets the longitude difference.
		/// </summary>
		/// <value>The longitude delta.</value>
		public double LongitudeDelta
		{
			get { return NorthEast.Longitude - SouthWest.Longitude; }
		}

		/// <summary>
		/// Makes the empty.
		/// </summary>
		public void MakeEmpty()
		{
			NorthEast.SetToOrigin();
			SouthWest.SetToOrigin();
		}

		/// <summary>
		/// Sets the specified northEast and southWest coordinates for this instance.
		/// </summary>
		/// <param name="northEast">NorthEast coordinate.</param>
		/// <param name="southWest">SouthWest coordinate.</param>
		public void Set(GvmPoint northEast, GvmPoint southWest)
		{
			NorthEast = northEast;
			SouthWest = southWest;
		}

		/// <summary>
		/// Checks wheter this area contains the specified region.
		/// </summary>
		/// <returns><c>true</c>, if the region is contained within this area, <c>false</c> otherwise.</returns>
		/// <param name="area">Area.</param>
		public bool Contains(GvmArea area)
		{
			GvmPoint neNew = area.NorthEast;
			GvmPoint swNew = area.SouthWest;

			// Shared edges count as containment.
			return (NorthEast.Latitude >= neNew.Latitude &&
				NorthEast.Longitude >= neNew.Longitude &&
				SouthWest.Latitude <= swNew.Latitude &&
				SouthWest.Longitude <= swNew.Longitude);
		}

		/// <summary>
		/// Determines whether the specified <see cref="Renvaren.UI.GVM.GvmArea"/> is equal to the current <see cref="Renvaren.UI.GVM.GvmArea"/>.
		/// </summary>
		/// <param name="area">The <see cref="Renvaren.UI.GVM.GvmArea"/> to compare with the current <see cref="Renvaren.UI.GVM.GvmArea"/>.</param>
		/// <returns><c>true</c> if the specified <see cref="Renvaren.UI.GVM.GvmArea"/> is equal to the current
		/// <see cref="Renvaren.UI.GVM.GvmArea"/>; otherwise, <c>false</c>.</returns>
		public bool Equals(GvmArea area)
		{
			return NorthEast.Equals(area.NorthEast) && SouthWest.Equals(area.SouthWest);
		}

		/// <summary>
		/// Determines whether or not the specified <see cref="Renvaren.UI.GVM.GvmArea"/> rectangle intersects with the
		/// current <see cref="Renvaren.UI.GVM.GvmArea"/> rectangle.
		/// </summary>
		/// <param name="other">The <see cref="Renvaren.UI.GVM.GvmArea"/> rectangle to check for intersection.</param>
		/// <returns><c>true</c> if the specified <see cref="Renvaren.UI.GVM.GvmArea"/> rectangle intersects with the
		/// current <see cref="Renvaren.UI.GVM.GvmArea"/> rectangle; otherwise, <c>false</c>.</returns>
		public bool Intersects(GvmArea other)
		{
			GvmPoint neNew = other.NorthEast;
			GvmPoint swNew = other.SouthWest;
			// The comparisons are strict, so boxes that only touch along an edge do not intersect.
			return (
				SouthWest.Longitude < neNew.Longitude &&
				NorthEast.Longitude > swNew.Longitude &&
				NorthEast.Latitude > swNew.Latitude &&
				SouthWest.Latitude < neNew.Latitude
			);
		}

		/// <summary>
		/// Inflates current <see cref="Renvaren.UI.GVM.GvmArea"/> rectangle by the specified point.
		/// </summary>
		/// <param name="pointToAdd">Location where rectangle will be inflated.</param>
		public void Inflate(GvmPoint pointToAdd)
		{
			// Each axis grows independently to include the point. The box is never shrunk.
			var lat = pointToAdd.Latitude;
			if (lat > NorthEast.Latitude)
			{
				NorthEast.Latitude = lat;
			}
			if (lat < SouthWest.Latitude)
			{
				SouthWest.Latitude = lat;
			}

			var lon = pointToAdd.Longitude;
			if (lon > NorthEast.Longitude)
			{
				NorthEast.Longitude = lon;
			}
			if (lon < SouthWest.Longitude)
			{
				SouthWest.Longitude = lon;
			}
		}

		/// <summary>
		/// Inflates current <see cref="Renvaren.UI.GVM.GvmArea"/> rectangle by <see cref="Renvaren.UI.GVM.GvmArea"/> specified.
		/// </summary>
		/// <param name="area">Area.</param>
		public void Inflate(GvmArea area)
		{
			var lat = area.NorthEast.Latitude;
			if (lat > NorthEast.Latitude)
			{
				NorthEast.Latitude = lat;
			}
			lat = area.SouthWest.Latitude;
			if (lat < SouthWest.Latitude)
			{
				SouthWest.Latitude = lat;
			}

			var lon = area.NorthEast.Longitude;
			if (lon > NorthEast.Longitude)
			{
				NorthEast.Longitude = lon;
			}
			lon = area.SouthWest.Longitude;
			if (lon < SouthWest.Longitude)
			{
				SouthWest.Longitude = lon;
			}
		}

		/// <summary>
		/// Inflates current <see cref="Renvaren.UI.GVM.GvmArea"/> rectangle by the coefficient specified.
		/// </summary>
		/// <param name="coef">Coefficient.</param>
		public void InflateBy(double coef)
		{
			// Each side moves out by delta*coef, so the total size grows by 2*coef. Example: width
			// 2 with coef 0.5 becomes width 4.
			var dLat = LatitudeDelta * coef;
			var dLon = LongitudeDelta * coef;

			NorthEast.Latitude += dLat;
			SouthWest.Latitude -= dLat;

			NorthEast.Longitude += dLon;
			SouthWest.Longitude -= dLon;
		}

		/// <summary>
		/// Inflates the by.
		/// </summary>
		/// <param name="dLat">Latitude difference.</param>
		/// <param name="dLon">Longitude difference.</param>
		public void InflateBy(double dLat, double dLon)
		{
			NorthEast.Latitude += dLat;
			SouthWest.Latitude -= dLat;

			NorthEast.Longitude += dLon;
			SouthWest.Longitude -= dLon;
		}

		/// <summary>
		/// Asrray this instance, minY, minX, maxY, maxX.
		/// </summary>
		public double[] AsArray()
		{
			// The order is minLat, minLon, maxLat, maxLon.
			return new double[] { SouthWest.Latitude, SouthWest.Longitude, NorthEast.Latitude, NorthEast.Longitude };
		}

		/// <summary>
		/// Returns a <see cref="System.String"/> that represents the current <see cref="Renvaren.UI.GVM.GvmArea"/>.
		/// </summary>
		/// <returns>A <see cref="System.String"/> that represents the current <see cref="Renvaren.UI.GVM.GvmArea"/>.</returns>
		public override string ToString()
		{
			return string.Format("[{0},{1}]", SouthWest, NorthEast);
		}
	}
}
