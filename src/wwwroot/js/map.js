// GarneLix map: the functions the app calls through IJSRuntime, drawn with Leaflet.
// Clicking a stop marker calls MapPage.GetScoreboard(id, name); clicking the map while planning calls
// MapPage.SetRouteGeolocationInfo("lat;lng;S"), then "lat;lng;F".
var map = null;
var startZoom = 14;
var positionMarker = null;
var drawn = null;        // what clearMap removes
var busLayer = null;     // bus markers, replaced on each call
var selectedStop = null;
var planLayer = null;    // plan lines and their stops
var planMarkers = {};    // 'S' and 'F'
var planning = false;
var nextPlanLabel = 'S';

function getFreeMap() {
    var element = document.getElementById('map');
    if (map && map.getContainer() === element) {
        return true;
    }
    if (map) {
        map.remove();
        positionMarker = null;
        selectedStop = null;
        planMarkers = {};
    }
    map = L.map(element, { zoomControl: false }).setView([41.7151, 44.8271], startZoom);
    L.control.zoom({ position: 'bottomright' }).addTo(map);
    L.tileLayer('https://tile.openstreetmap.org/{z}/{x}/{y}.png', {
        maxZoom: 19,
        attribution: '&copy; OpenStreetMap contributors'
    }).addTo(map);
    drawn = L.layerGroup().addTo(map);
    busLayer = L.layerGroup().addTo(map);
    planLayer = L.layerGroup().addTo(map);
    map.on('click', onMapClick);
    return true;
}

function setDeviceType() {
    return window.innerWidth < 768 ? 'mobile' : 'computer';
}

function showCurrentPosition(position, setCenter) {
    if (!map) return;
    if (!positionMarker) {
        positionMarker = L.circleMarker(position, { radius: 8, color: 'white', weight: 3, fillColor: '#1E88E5', fillOpacity: 1 }).addTo(map);
        setCenter = true;
    }
    positionMarker.setLatLng(position);
    if (setCenter) map.setView(position, map.getZoom());
}

function clearMap() {
    if (!map) return;
    drawn.clearLayers();
    busLayer.clearLayers();
    planLayer.clearLayers();
    Object.keys(planMarkers).forEach(function (label) { map.removeLayer(planMarkers[label]); });
    planMarkers = {};
    if (selectedStop) { map.removeLayer(selectedStop); selectedStop = null; }
}

function SetStartZoom(zoom) {
    startZoom = zoom;
    if (map) map.setZoom(zoom);
}

function stopMarker(stop, radius) {
    var marker = L.circleMarker([stop[0], stop[1]], { radius: radius, color: '#3971B6', weight: 2, fillColor: 'white', fillOpacity: 1 })
        .bindTooltip(String(stop[3]));
    marker.on('click', function () {
        DotNet.invokeMethodAsync('GarneLix', 'GetScoreboard', String(stop[2]), String(stop[3]));
    });
    return marker;
}

function addBusStopMarkers(stops, fitBounds, eventName) {
    if (!map) return;
    (stops || []).forEach(function (stop) { stopMarker(stop, 6).addTo(drawn); });
    if (fitBounds && stops && stops.length) map.fitBounds(stops.map(function (s) { return [s[0], s[1]]; }), { padding: [30, 30] });
}

function addBusStopMarker(stop) {
    if (!map) return;
    if (selectedStop) map.removeLayer(selectedStop);
    selectedStop = stopMarker(stop, 10).addTo(map);
    selectedStop.setStyle({ fillColor: '#02CF10' });
    selectedStop.openTooltip();
    map.setView([stop[0], stop[1]], Math.max(map.getZoom(), 16));
}

function addRoutePlane(points) {
    if (!map || !points || !points.length) return;
    var line = L.polyline(points, { color: '#3971B6', weight: 5, opacity: 0.8 }).addTo(drawn);
    map.fitBounds(line.getBounds(), { padding: [30, 30] });
}

function addBusMarkers(buses) {
    if (!map) return;
    busLayer.clearLayers();
    (buses || []).forEach(function (bus) {
        L.marker([bus[0], bus[1]], {
            icon: L.divIcon({ className: 'bus-marker', html: '<span>' + bus[2] + '</span>', iconSize: null })
        }).addTo(busLayer);
    });
}

function onMapClick(e) {
    if (!planning) return;
    var label = nextPlanLabel;
    nextPlanLabel = label === 'S' ? 'F' : 'S';
    addPlanMarker(e.latlng.lat, e.latlng.lng, label, false);
    DotNet.invokeMethodAsync('GarneLix', 'SetRouteGeolocationInfo', e.latlng.lat + ';' + e.latlng.lng + ';' + label);
}

function enablePlaning() {
    planning = true;
    nextPlanLabel = 'S';
}

function disablePlaning() {
    planning = false;
    if (map) clearMap();
}

function ReversalPlan() {
    var start = planMarkers['S'], finish = planMarkers['F'];
    delete planMarkers['S'];
    delete planMarkers['F'];
    if (finish) { map.removeLayer(finish); addPlanMarker(finish.getLatLng().lat, finish.getLatLng().lng, 'S', false); }
    if (start) { map.removeLayer(start); addPlanMarker(start.getLatLng().lat, start.getLatLng().lng, 'F', false); }
}

function addPlanMarker(lat, lng, label, setCenter) {
    if (!map) return;
    if (planMarkers[label]) map.removeLayer(planMarkers[label]);
    planMarkers[label] = L.marker([lat, lng], {
        icon: L.divIcon({ className: 'plan-marker', html: '<span>' + label + '</span>', iconSize: [24, 24] })
    }).addTo(map);
    if (setCenter) map.setView([lat, lng], map.getZoom());
}

// each argument: ["buses" | "legs", [[lat, lng], ...]] or null
function drawRouteFullPlanLine() {
    if (!map) return;
    planLayer.clearLayers();
    var bounds = [];
    Array.prototype.forEach.call(arguments, function (part) {
        if (!part) return;
        var options = part[0] === 'buses' ? { color: '#3971B6', weight: 6 } : { color: '#02CF10', weight: 4, dashArray: '6 8' };
        L.polyline(part[1], options).addTo(planLayer);
        bounds = bounds.concat(part[1]);
    });
    if (bounds.length) map.fitBounds(bounds, { padding: [30, 30] });
}

// each argument: [[[lat, lng, id, name, isStartOrEnd], ...]]
function drawRouteFullPlanBusStopsMarkers() {
    if (!map) return;
    Array.prototype.forEach.call(arguments, function (part) {
        (part && part[0] || []).forEach(function (stop) { stopMarker(stop, stop[4] ? 9 : 5).addTo(planLayer); });
    });
}

// each argument: [lat, lng, label]
function showTestRoure2() {
    if (!map) return;
    Array.prototype.forEach.call(arguments, function (point) {
        L.circleMarker([point[0], point[1]], { radius: 5, color: 'red' }).bindTooltip(String(point[2])).addTo(drawn);
    });
}

function addTestRoutes3(points) {
    if (!map || !points || !points.length) return;
    L.polyline(points, { color: 'red', weight: 3 }).addTo(drawn);
}
