using System;

namespace Renvaren.UI.GVM
{
	/// <summary>
	/// Stores either a coordinate or a mass-weighted sum of coordinates, depending on use.
	/// </summary>
	public struct GvmPoint
	{
		public double Latitude;
		public double Longitude;

		/// <summary>
		/// Initializes a new instance of the <see cref="Renvaren.UI.GVM.GvmPoint"/> struct.
		/// </summary>
		/// <param name="latitude">Latitude.</param>
		/// <param name="longitude">Longitude.</param>
		public GvmPoint(double latitude, double longitude)
		{
			Latitude = latitude;
			Longitude = longitude;
		}

		/// <summary>
		/// Sets to origin.
		/// </summary>
		public void SetToOrigin()
		{
			Latitude = 0;
			Longitude = 0;
		}

		/// <summary>
		/// Sets to src.
		/// </summary>
		/// <param name="src">Source.</param>
		public void SetTo(GvmPoint src)
		{
			Latitude = src.Latitude;
			Longitude = src.Longitude;
		}

		/// <summary>
		/// Sets to src scaled.
		/// </summary>
		/// <param name="m">The scale factor.</param>
		/// <param name="src">Source.</param>
		public void SetToScaled(double m, GvmPoint src)
		{
			Latitude = m * src.Latitude;
			Longitude = m * src.Longitude;
		}

		/// <summary>
		/// Sets to squared.
		/// </summary>
		/// <param name="m">The scale factor.</param>
		/// <param name="src">Source.</param>
		public void SetToScaledSqr(double m, GvmPoint src)
		{
			var tmp = src.Latitude;
			Latitude = m * tmp * tmp;
			tmp = src.Longitude;
			Longitude = m * tmp * tmp;
		}

		/// <summary>
		/// Add the specified source.
		/// </summary>
		/// <param name="src">Source.</param>
		public void Add(GvmPoint src)
		{
			Latitude += src.Latitude;
			Longitude += src.Longitude;
		}

		/// <summary>
		/// Adds the scaled.
		/// </summary>
		/// <param name="m">The scale factor.</param>
		/// <param name="src">Source.</param>
		public void AddScaled(double m, GvmPoint src)
		{
			Latitude += m * src.Latitude;
			Longitude += m * src.Longitude;
		}

		/// <summary>
		/// Adds the squared.
		/// </summary>
		/// <param name="m">The scale factor.</param>
		/// <param name="src">Source.</param>
		public void AddScaledSqr(double m, GvmPoint src)
		{
			var tmp = src.Latitude;
			Latitude += m * tmp * tmp;
			tmp = src.Longitude;
			Longitude += m * tmp * tmp;
		}

		/// <summary>
		/// Subtract the given source.
		/// </summary>
		/// <param name="src">Source.</param>
		public void Subtract(GvmPoint src)
		{
			Latitude -= src.Latitude;
			Longitude -= src.Longitude;
		}

		/// <summary>
		/// Scale by the specified m.
		/// </summary>
		/// <param name="m">The scale factor.</param>
		public void Scale(double m)
		{
			Latitude *= m;
			Longitude *= m;
		}

		/// <summary>
		/// Equals the specified p.
		/// </summary>
		/// <param name="p">P.</param>
		public bool Equals(GvmPoint p)
		{
			// Exact floating-point comparison with no tolerance.
			return Latitude == p.Latitude && Longitude == p.Longitude;
		}

		/// <summary>
		/// Converts to the string.
		/// </summary>
		public override string ToString()
		{
			return string.Format("[{0},{1}]", Latitude, Longitude);
		}

		/// <summary>
		/// Absolute Difference of 2 scaled points
		/// </summary>
		public static GvmPoint Difference(GvmPoint pt1, double m1, GvmPoint pt2, double m2)
		{
			// Each argument is a weighted sum divided by its mass, so the result is the per-axis
			// distance between centroids.
			return new GvmPoint(
				Math.Abs(pt1.Latitude / m1 - pt2.Latitude / m2),
				Math.Abs(pt1.Longitude / m1 - pt2.Longitude / m2)
			);
		}

		/// <summary>
		/// Calculates variance from the given point.
		/// </summary>
		/// <returns>The variance.</returns>
		/// <param name="m">The scale factor.</param>
		/// <param name="pt">Point.</param>
		/// <param name="ptSqr">Point square.</param>
		public static double Variance(double m, GvmPoint pt, GvmPoint ptSqr)
		{
			double lat = pt.Latitude, lon = pt.Longitude;
			// Per axis, this is the sum of squares minus the square of the sum divided by m, added
			// across latitude and longitude. Example: points 1 and 3 with weight 1 give 10 - 16/2
			// = 2.
			return ptSqr.Latitude - lat * lat / m + (ptSqr.Longitude - lon * lon / m);
		}

		/// <summary>
		/// Calculates variance of the sum of the given points.
		/// </summary>
		/// <returns>The variance.</returns>
		/// <param name="m1">First scale factor.</param>
		/// <param name="pt1">First point.</param>
		/// <param name="ptSqr1">First point square.</param>
		/// <param name="m2">Second scale factor.</param>
		/// <param name="pt2">Second point.</param>
		public static double Variance(double m1, GvmPoint pt1, GvmPoint ptSqr1, double m2, GvmPoint pt2)
		{
			// pt2 is a raw point of weight m2 being added to the weighted sums pt1 and ptSqr1.
			var M = m1 + m2;
			// Latitude
			var tmp = pt2.Latitude;
			var _sum = pt1.Latitude + m2 * tmp;
			var _sumSqr = ptSqr1.Latitude + m2 * tmp * tmp;

			var var = _sumSqr - _sum * _sum / M;
			// Longitude
			tmp = pt2.Longitude;
			_sum = pt1.Longitude + m2 * tmp;
			_sumSqr = ptSqr1.Longitude + m2 * tmp * tmp;

			return var + _sumSqr - _sum * _sum / M;
		}

		/// <summary>
		/// Calculates variance. of the sum of the given points
		/// </summary>
		/// <returns>The variance.</returns>
		/// <param name="m1">First scale factor.</param>
		/// <param name="pt1">First point.</param>
		/// <param name="ptSqr1">First point square.</param>
		/// <param name="m2">Second scale factor.</param>
		/// <param name="pt2">Second point.</param>
		/// <param name="ptSqr2">Second point square.</param>
		public static double Variance(double m1, GvmPoint pt1, GvmPoint ptSqr1, double m2, GvmPoint pt2, GvmPoint ptSqr2)
		{
			// Both arguments are already weighted sums, so they combine by plain addition.
			var M = m1 + m2;
			// Latitude
			var _sum = pt1.Latitude + pt2.Latitude;
			var _sumSqr = ptSqr1.Latitude + ptSqr2.Latitude;

			var var = _sumSqr - _sum * _sum / M;
			// Longitude
			_sum = pt1.Longitude + pt2.Longitude;
			_sumSqr = ptSqr1.Longitude + ptSqr2.Longitude;

			return var + _sumSqr - _sum * _sum / M;
		}
	}
}
