/*
 * Fills a list of route times once, in the constructor, with a synchronous service call. Any
 * failure is swallowed and leaves the list empty.
 */
using static LiveServiceReference.RouteTimes;
using static LiveServiceReference.Timetable;
using Timetable = LiveServiceReference.Timetable;
using System.Collections.Generic;
using GarneLix.Utills;
using LiveServiceReference;

namespace GarneLix.Pages.Route.RouteChartPages
{
  public class RouteChartData : List<RouteTimes>
  {

    LiveServiceReference.LiveServiceClient WialonSerivce = new LiveServiceReference.LiveServiceClient();
    public RouteChartData()
    {
      try
      {
        AddRange(WialonSerivce.GetRouteTimes(BusAppData.Lang_GetValue, "evdenix",""));
      }
      catch { }
    }
  }
}
