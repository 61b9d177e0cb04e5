using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace SVGParser
{
	/// <summary>
	/// A point of an ink stroke, or the width (X) and height (Y) of the viewport the ink was drawn in.
	/// </summary>
	public struct PointF
	{
		public float X;
		public float Y;

		public PointF(float x, float y)
		{
			X = x;
			Y = y;
		}
	}

	/// <summary>
	/// One ink stroke: its points, its ARGB colour and its stroke width.
	/// </summary>
	public class SVGPathInfo
	{
		public List<PointF> PathData = new List<PointF>();
		public int Color;
		public float Width;
	}

	/// <summary>
	/// Writes ink strokes as the paths of an SVG document ("M x y L x y ...") and reads them back.
	/// </summary>
	public static class Parser
	{
		static readonly XNamespace Svg = "http://www.w3.org/2000/svg";

		public static void Save(Stream stream, List<SVGPathInfo> paths, PointF? viewPort)
		{
			XElement root = new XElement(Svg + "svg", new XAttribute("version", "1.1"));
			if (viewPort.HasValue)
			{
				string w = Format(viewPort.Value.X), h = Format(viewPort.Value.Y);
				root.Add(new XAttribute("width", w), new XAttribute("height", h), new XAttribute("viewBox", "0 0 " + w + " " + h));
			}
			foreach (SVGPathInfo path in paths)
			{
				StringBuilder d = new StringBuilder();
				for (int i = 0; i < path.PathData.Count; i++)
					d.Append(i == 0 ? "M" : " L").Append(Format(path.PathData[i].X)).Append(' ').Append(Format(path.PathData[i].Y));
				uint argb = (uint)path.Color;
				root.Add(new XElement(Svg + "path", new XAttribute("d", d.ToString()), new XAttribute("fill", "none"),
					new XAttribute("stroke", "#" + (argb & 0xFFFFFF).ToString("X6")), new XAttribute("stroke-opacity", Format((argb >> 24) / 255f)),
					new XAttribute("stroke-width", Format(path.Width)), new XAttribute("stroke-linecap", "round"), new XAttribute("stroke-linejoin", "round")));
			}
			using (StreamWriter writer = new StreamWriter(stream, new UTF8Encoding(false), 1024, true))
				new XDocument(root).Save(writer);
		}

		/// <summary>
		/// Adds the document's paths to paths; returns the viewport (width, height), or null when the document names none.
		/// </summary>
		public static PointF? Load(Stream stream, List<SVGPathInfo> paths)
		{
			XElement root = XDocument.Load(stream).Root;
			foreach (XElement element in root.Descendants().Where(e => e.Name.LocalName == "path"))
			{
				SVGPathInfo path = new SVGPathInfo();
				string[] tokens = ((string)element.Attribute("d") ?? "").Replace("M", " ").Replace("L", " ").Replace(',', ' ')
					.Split(new[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
				for (int i = 0; i + 1 < tokens.Length; i += 2)
					path.PathData.Add(new PointF(Parse(tokens[i]), Parse(tokens[i + 1])));
				string stroke = (string)element.Attribute("stroke");
				uint rgb = stroke != null && stroke.StartsWith("#") ? uint.Parse(stroke.Substring(1), NumberStyles.HexNumber) : 0;
				string opacity = (string)element.Attribute("stroke-opacity");
				uint alpha = opacity == null ? 255 : (uint)Math.Round(Parse(opacity) * 255);
				path.Color = (int)(alpha << 24 | rgb);
				string width = (string)element.Attribute("stroke-width");
				path.Width = width == null ? 1f : Parse(width);
				paths.Add(path);
			}
			string vw = (string)root.Attribute("width"), vh = (string)root.Attribute("height");
			if (vw == null || vh == null)
				return null;
			return new PointF(Parse(vw), Parse(vh));
		}

		static string Format(float value)
		{
			return value.ToString("R", CultureInfo.InvariantCulture);
		}

		static float Parse(string value)
		{
			return float.Parse(value.Replace("px", ""), CultureInfo.InvariantCulture);
		}
	}
}
