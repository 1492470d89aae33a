/*
 * Renders a Google Maps page whose click behaviour depends on a mode kept in Session["ToolBox"].
 * Each load calls JScriptExec, which reads that mode and registers one script block built by
 * InitilizeMap. The two image-button handlers only change the mode and redirect to the same URL,
 * so the next request renders the new script. In lookup mode a map click draws a circle sized by
 * zoom level and marks the stops from _Point inside it; in default mode a click drops a marker and
 * opens an info window. cPoint holds one latitude/longitude pair.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Globalization;
using System.Drawing.Imaging;
using System.Text;

namespace BusMapProject.BUS.GUI.PCWebPackage
{
    public partial class DefaultU : System.Web.UI.Page
    {
        
        /// <summary>
        /// Candidate stops written into the lookup script, X being latitude and Y longitude; array
        /// order becomes the index i of pointX and pointY.
        /// </summary>
        private cPoint[] _Point = new cPoint[]{
            new cPoint(37.44624 , -122.11544),
            new cPoint(37.44338 , -122.10943),
            new cPoint(37.44338 , -122.11303),
            new cPoint(37.43193 , -122.09981),
            new cPoint(37.42920 , -122.09655),
            new cPoint(37.42906 , -122.09947),
            new cPoint(37.43520 , -122.13792),
            new cPoint(37.43861 , -122.14479),
            new cPoint(37.44474 , -122.12591)
        };

        protected void Page_Load(object sender, EventArgs e)
        {
            // Runs on every request, postbacks included, so the script is rebuilt each time; the
            // fixed key "InitializeMap" keeps it to one registered block per page.
            JScriptExec();
        }

        protected void LookUp_Click(object sender, ImageClickEventArgs e)
        {
            // The mode is kept in session so it survives the redirect; redirecting to the current
            // URL turns the postback into a plain GET whose Page_Load emits the lookup script.
            Session["ToolBox"] = "lookup";
            Response.Redirect(HttpContext.Current.Request.Url.AbsoluteUri);
        }

        protected void Default_Click(object sender, ImageClickEventArgs e)
        {
            // Same flow as LookUp_Click, selecting the marker-dropping script on the redirected
            // request.
            Session["ToolBox"] = "default";
            Response.Redirect(HttpContext.Current.Request.Url.AbsoluteUri);
        }

        public void JScriptExec()
        {
            // The as cast gives null for a missing or non-string value, which falls into the
            // default branch; any other string matches neither branch, so no map script is
            // registered.
            string strToolBox = Session["ToolBox"] as string;
            if (strToolBox == "lookup")
            {
                // The script only defines functions and assigns window.onload, so the map is built
                // once the page, mapDiv included, has loaded.
                ClientScript.RegisterClientScriptBlock(this.GetType(), "InitializeMap", InitilizeMap("lookup"));
            }
            else if (strToolBox == null || strToolBox == "" || strToolBox == "default")
            {
                ClientScript.RegisterClientScriptBlock(this.GetType(), "InitializeMap", InitilizeMap("default"));
            }
        }

        /// <summary>
        /// Returns a whole script element as text; an argument other than "lookup" or "default"
        /// yields just "&lt;script&gt;&lt;/script&gt;".
        /// </summary>
        public string InitilizeMap(string strToolBox)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("<script>");
            if(strToolBox == "lookup")
            {
            // Circle radius in miles is _radius times _deviation, the map's current half-width in
            // longitude degrees over 0.087890625, the half-width taken for zoom 13; each zoom step
            // halves it, so zoom 14 gives about 0.5 mile. For 1 mile, circleLat = 1 / 3963 ·
            // 57.2958 ≈ 0.01446, and at latitude 37.44 circleLng ≈ 0.01446 / 0.7936 ≈ 0.01822.
            // Vertex points/4 = 16 lies at theta = π/2, due north, so _circleradius = circleLat² ≈
            // 0.000209. Handlers must call drawCircle before showMarkerWithinCircle, which reads
            // that value.
            builder.Append(@"
                var _map;
                var centerLatitude = 10.779622500015304;
                var centerLongitude = 106.68488502502441;
                var startZoom = 13;
                var points = 64; //64 point to draw a circle
                var _radius = 1; // radius dùng để tính tỷ lệ
                var _offset = 0.0113155;
                var _lat;
                var _lng;
                var _zoomlevel;
                var _deviation = 1; // phương sai khoảng cách từ tâm ra biên của các level
                var chkDrawLayer = 0; //Kiểm tra đã vẽ circle chưa
                var _distanceatlevel13 = 0.087890625; // This is the distance from the center to the left edge in degrees at zoom level 13.
                var _circleradius;  // radius thực
                var d2r = Math.PI / 180;   // degrees to radians: 1 rad = ? độ
                var r2d = 180 / Math.PI;   // radians to degrees: 1 độ = ? rad
                var EarthsRadius = 3963; // 3963 is the radius of the earth in miles

                function drawCircle(radius, points, lat, lng, map) {

                    var circleLat = (radius / EarthsRadius) * r2d;
                    var circleLng = circleLat / Math.cos(lat * d2r);
                    var mapCordinates = new Array();
                    for (var i = 0; i < (points + 2); i++) {
                        var theta = Math.PI * (i / (points / 2));
                        var vertexLng = lng + (circleLng * Math.cos(theta));
                        var vertexLat = lat + (circleLat * Math.sin(theta));
                        mapCordinates.push(new GLatLng(vertexLat, vertexLng));
                    }
                    //Tính circle radius
                    _circleradius = (mapCordinates[points / 4].lat() - lat) * (mapCordinates[points / 4].lat() - lat) + (mapCordinates[points / 4].lng() - lng) * (mapCordinates[points / 4].lng() - lng);

                    map.clearOverlays(circle);
                    var circle = new GPolygon(mapCordinates, '#6671FA', 1, 1, '#B5C8EF', 0.5);
                    map.addOverlay(circle);
                    chkDrawLayer = 1;
                }

                function showMarkerWithinCircle(offset, lat, lon, map, circleradius) {

                    //Create Arrays
                    var pointX = new Array();
                    var pointY = new Array();");
            // InvariantCulture keeps a dot as the decimal separator whatever the server culture,
            // so the emitted JavaScript parses; values are quoted strings that the distance
            // check's subtractions turn into numbers.
            for (int i = 0; i < _Point.Count(); i++)
            {
                builder.Append("pointX[" + i + "]='" + _Point[i].X.ToString(CultureInfo.InvariantCulture) + "';");
                builder.Append("pointY[" + i + "]='" + _Point[i].Y.ToString(CultureInfo.InvariantCulture) + "';");
            }

            // The loop bound is the C# array length, so the script visits exactly the emitted
            // entries. With the 1-mile circle at latitude 37.44, a stop 0.01° north and 0.01° east
            // scores 0.0001 + 0.0001 · 0.63 ≈ 0.000163, below 0.000209, so it gets a marker.
            builder.Append("for (var i = 0; i <" + _Point.Count() + "; i++) {");

            // Both sides compare squared degree distances (no square root): a stop is shown when
            // dLat² + (dLng·cos(lat))² is below the circle's squared radius, measured north–south.
            // drawCircle stretches longitude by 1/cos(lat), so this is the drawn ellipse.
            builder.Append(@"
                        var checkCordinate = (pointX[i] - lat) * (pointX[i] - lat) + (pointY[i] - lon) * (pointY[i] - lon) * Math.cos(lat * d2r) * Math.cos(lat * d2r);
                        if (checkCordinate < circleradius) {
                            var newlatlng = new GLatLng(pointX[i], pointY[i]);
                            var marker = new GMarker(newlatlng)
                            map.addOverlay(marker);
                        } //end if
                    } //end for
                }

                function initialize() {
                    //Check Browser
                    if (GBrowserIsCompatible()) {
                        //Create a Map
                        _map = new GMap2(document.getElementById('mapDiv'));
                        var location = new GLatLng(37.4419, -122.1419);
                        _map.setCenter(location, startZoom);
                        _map.setUIToDefault();
                    }

                    //Draw Circle
                    GEvent.addListener(_map, 'click', function (overlay, latlng) {
                        _lat = latlng.lat();
                        _lng = latlng.lng();
                        var w = _map.getBounds().getSouthWest().lng(); //Lấy tọa độ lng của vùng biên bản đồ
                        var centerLng = _map.getCenter().lng(); // Lấy tọa độ lng ở giữa của bản đồ
                        var distance = centerLng - w; // Lấy khoảng cách từ giữa --> biên
                        _deviation = distance / _distanceatlevel13; // Tính tỷ lệ từ giữa ra biên
                        //Khi zoom tăng tên thì distance sẽ nhỏ xuống, ng lại tăng lên khi zoom nhỏ xuống
                        //alert(ylevel);

                        drawCircle(_radius * _deviation, points, _lat, _lng, _map);
                        showMarkerWithinCircle(_offset, _lat, _lng, _map, _circleradius);
                    });

                    //zoom change
                    GEvent.addListener(_map, 'zoomend', function (oldLevel, newLevel) {
                        _zoomlevel = newLevel;
                        if (chkDrawLayer == 1) {
                            var w = _map.getBounds().getSouthWest().lng(); //Lấy tọa độ lng của vùng biên bản đồ
                            var centerLng = _map.getCenter().lng(); // Lấy tọa độ lng ở giữa của bản đồ
                            var distance = centerLng - w; // Lấy khoảng cách từ giữa --> biên
                            _deviation = distance / _distanceatlevel13; // Tính tỷ lệ từ giữa ra biên
                            //Khi zoom tăng tên thì distance sẽ nhỏ xuống, ng lại tăng lên khi zoom nhỏ xuống
                            drawCircle(_radius * _deviation, points, _lat, _lng, _map);
                            showMarkerWithinCircle(_offset, _lat, _lng, _map, _circleradius);
                        }
                    });
                } //end function

                window.onload = initialize;
                window.onunload = GUnload;
            ");
            }
            else if(strToolBox == "default")
            {
                // Both click listeners fire on every click, one adding a marker and one opening an
                // info window with fixed text; markers are never removed, so they accumulate.
                builder.Append(@"
                    var centerLatitude = 10.779622500015304;
                    var centerLongitude = 106.68488502502441;
                    var startZoom = 13;
                    var map;
                    function initialize() {
                        //Check Browser
                        if (GBrowserIsCompatible()) {
                            //Create a Map
                            map = new GMap2(document.getElementById('mapDiv'));
                            var location = new GLatLng(37.4419, -122.1419);
                            map.setCenter(location, startZoom);
                            map.setUIToDefault();
                        }
                            //allow the user to click the map to create a marker
                            GEvent.addListener(map, 'click', function (overlay, latlng) {
                                var marker = new GMarker(latlng);
                                map.addOverlay(marker);
                            });
                            GEvent.addListener(map, 'click', function (overlay, latlng) {
                                map.openInfoWindow(latlng, document.createTextNode('Test hiển thị!'));
                            });
                        }    
                ");
            }
            // Closes the script element in every case, including when no branch matched.
            builder.Append("</script>");
            return builder.ToString();

        }
    }

    /// <summary>
    /// Mutable coordinate pair; callers here pass latitude as x and longitude as y, the order the
    /// lookup script compares against lat and lon.
    /// </summary>
    class cPoint
    {
        private double _x;

        public double X
        {
            get { return _x; }
            set { _x = value; }
        }
        private double _y;

        public double Y
        {
            get { return _y; }
            set { _y = value; }
        }

        public cPoint(double x, double y)
        {
            _x = x;
            _y = y;
        }
    }
}
