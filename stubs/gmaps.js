// Stand-in for the Google Maps API v2, which can't be reached here: only the members that the map
// script of PCWebPackage/DefaultU.aspx calls. No tiles, no controls, no zoom: the map is its div, a
// point's place on it follows from the map's center, its zoom and the div's size, and overlays are
// drawn on the div at their coordinates.
var _gmapsMaps = [];

function GBrowserIsCompatible() {
    return !!(document.createElementNS && document.addEventListener);
}

function GUnload() {
    _gmapsMaps.forEach(function (map) { map._listeners = {}; });
}

function GLatLng(lat, lng) {
    this._lat = Number(lat);
    this._lng = Number(lng);
}
GLatLng.prototype.lat = function () { return this._lat; };
GLatLng.prototype.lng = function () { return this._lng; };

function GMarker(latlng) {
    this.latlng = latlng;
}

function GPolygon(latlngs, strokeColor, strokeWeight, strokeOpacity, fillColor, fillOpacity) {
    this.latlngs = latlngs;
    this.style = { stroke: strokeColor, 'stroke-width': strokeWeight, 'stroke-opacity': strokeOpacity,
        fill: fillColor, 'fill-opacity': fillOpacity };
}

var GEvent = {
    addListener: function (map, name, handler) {
        (map._listeners[name] = map._listeners[name] || []).push(handler);
    }
};

function GMap2(div) {
    var map = this;
    this._div = div;
    this._listeners = {};
    this._drawn = [];
    div.style.position = 'relative';
    div.style.overflow = 'hidden';
    div.style.background = '#e5e3df';
    div.addEventListener('click', function (e) {
        var box = div.getBoundingClientRect();
        var latlng = map._fromPixel(e.clientX - box.left, e.clientY - box.top);
        (map._listeners.click || []).forEach(function (handler) { handler(null, latlng); });
    });
    _gmapsMaps.push(this);
}
GMap2.prototype.setCenter = function (latlng, zoom) {
    this._center = latlng;
    this._zoom = zoom;
};
GMap2.prototype.setUIToDefault = function () { };
GMap2.prototype.getCenter = function () { return this._center; };
GMap2.prototype._lngPerPixel = function () { return 360 / (256 * Math.pow(2, this._zoom)); };
GMap2.prototype._latPerPixel = function () {
    return this._lngPerPixel() * Math.cos(this._center.lat() * Math.PI / 180);
};
GMap2.prototype._fromPixel = function (x, y) {
    return new GLatLng(this._center.lat() - (y - this._div.clientHeight / 2) * this._latPerPixel(),
        this._center.lng() + (x - this._div.clientWidth / 2) * this._lngPerPixel());
};
GMap2.prototype._toPixel = function (latlng) {
    return { x: this._div.clientWidth / 2 + (latlng.lng() - this._center.lng()) / this._lngPerPixel(),
        y: this._div.clientHeight / 2 - (latlng.lat() - this._center.lat()) / this._latPerPixel() };
};
GMap2.prototype.getBounds = function () {
    var southWest = this._fromPixel(0, this._div.clientHeight);
    return { getSouthWest: function () { return southWest; } };
};
GMap2.prototype._placeAt = function (element, latlng) {
    var p = this._toPixel(latlng);
    element.style.position = 'absolute';
    element.style.left = p.x + 'px';
    element.style.top = p.y + 'px';
    this._div.appendChild(element);
};
GMap2.prototype.addOverlay = function (overlay) {
    var element;
    if (overlay instanceof GMarker) {
        element = document.createElement('div');
        element.className = 'gmarker';
        element.style.cssText = 'width:8px;height:8px;margin:-4px;border-radius:4px;background:red';
        this._placeAt(element, overlay.latlng);
    } else {
        var svg = 'http://www.w3.org/2000/svg';
        element = document.createElementNS(svg, 'svg');
        element.style.cssText = 'position:absolute;left:0;top:0;width:100%;height:100%;pointer-events:none';
        var polygon = document.createElementNS(svg, 'polygon');
        polygon.setAttribute('points', overlay.latlngs.map(function (latlng) {
            var p = this._toPixel(latlng);
            return p.x + ',' + p.y;
        }, this).join(' '));
        for (var name in overlay.style) polygon.setAttribute(name, overlay.style[name]);
        element.appendChild(polygon);
        this._div.appendChild(element);
    }
    this._drawn.push(element);
};
GMap2.prototype.clearOverlays = function () {
    this._drawn.forEach(function (element) { element.remove(); });
    this._drawn = [];
};
GMap2.prototype.openInfoWindow = function (latlng, node) {
    if (this._info) this._info.remove();
    this._info = document.createElement('div');
    this._info.style.cssText = 'background:white;border:1px solid gray;padding:4px';
    this._info.appendChild(node);
    this._placeAt(this._info, latlng);
};
