// Stand-in for DevExpress.XtraMap, written from the project's calls.
// The map keeps its layers, items, zoom and centre; it fetches no tiles and draws nothing of its own.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraMap
{
    public partial class MapControl : Control, ISupportInitialize
    {
        public List<LayerBase> Layers { get; } = new List<LayerBase>();
        public double ZoomLevel { get; set; } = 1;
        public GeoPoint CenterPoint { get; set; } = new GeoPoint(0, 0);
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public partial class GeoPoint
    {
        public GeoPoint() { }
        public GeoPoint(double latitude, double longitude) { Latitude = latitude; Longitude = longitude; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }

    public partial class LayerBase
    {
        public string Name { get; set; }
    }

    public partial class ImageLayer : LayerBase
    {
        public MapDataProviderBase DataProvider { get; set; }
    }

    public partial class VectorItemsLayer : LayerBase
    {
        public MapDataAdapterBase Data { get; set; }
    }

    public partial class MapDataAdapterBase { }

    public partial class MapItemStorage : MapDataAdapterBase
    {
        public List<MapItem> Items { get; } = new List<MapItem>();
    }

    public partial class MapItem
    {
        public Color Fill { get; set; }
        public Color Stroke { get; set; }
        public int StrokeWidth { get; set; }
        public Color HighlightedFill { get; set; }
        public Color HighlightedStroke { get; set; }
        public string ToolTipPattern { get; set; }
    }

    public partial class MapDot : MapItem
    {
        public GeoPoint Location { get; set; }
        public double Size { get; set; }
    }

    public partial class MapCallout : MapItem
    {
        public GeoPoint Location { get; set; }
        public string Text { get; set; }
    }

    public partial class MapPushpin : MapItem
    {
        public GeoPoint Location { get; set; }
        public string Text { get; set; }
    }

    public partial class MapDataProviderBase { }

    public partial class OpenStreetMapDataProvider : MapDataProviderBase
    {
        public string TileUriTemplate { get; set; }
        /// <summary>
        /// Nothing in this stub raises WebRequest, because it requests no tiles, whereas the
        /// DevExpress provider raises it before each tile request so handlers can set Referer and
        /// UserAgent.
        /// </summary>
        public event MapWebRequestEventHandler WebRequest;
        protected virtual void OnWebRequest(MapWebRequestEventArgs e) => WebRequest?.Invoke(this, e);
    }

    public partial class MapWebRequestEventArgs : EventArgs
    {
        public MapWebRequestEventArgs(Uri uri) { Uri = uri; }
        public Uri Uri { get; }
        public string Referer { get; set; }
        public string UserAgent { get; set; }
    }

    public delegate void MapWebRequestEventHandler(object sender, MapWebRequestEventArgs e);
}
