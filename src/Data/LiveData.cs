/*
 * Wraps the generated LiveServiceClient proxy so callers receive typed responses with error text
 * instead of exceptions. Each method builds a fresh client through GetLiveServiceClient with its
 * own timeout, makes one service call, and closes the client; the class keeps no state of its own
 * between calls. Most methods fill a request object, await the generated async operation, and, if
 * anything throws, put ErrorMessageGenerator text into the errorMessage of an empty response. The
 * "Virtual" methods run the synchronous operation on the thread pool and copy its ref error
 * message and result into the same response type. A few methods hand back the raw task, closing
 * the client when it ends, or block until the answer arrives.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading.Tasks;
using LiveServiceReference;
using SharedClasses;

namespace GarneLix.Data
{
    /// <summary>
    /// Holds only static members, so the class itself is never instantiated. Every method opens and
    /// tears down its own client, so calls made at the same time share no channel.
    /// </summary>
    public class LiveData
    {
            /// <summary>
            /// Creates a client whose four timeouts all equal timeoutSeconds and whose size limits
            /// all equal maxBufferSize. For example, timeoutSeconds 120 gives TimeSpan(0, 0, 120),
            /// which normalizes to two minutes, and 3600 gives one hour. The caller owns the
            /// returned client and must close or dispose it.
            /// </summary>
            private static LiveServiceClient GetLiveServiceClient(int timeoutSeconds = 30, int maxBufferSize = int.MaxValue)
            {
                // The endpoint configuration picks the generated contract settings, and the second
                // argument supplies the address from the shared settings class. Only the binding
                // is replaced below, so this address stays in effect.
                var gps = new LiveServiceClient(LiveServiceClient.EndpointConfiguration.BasicHttpBinding_ILiveService, Shared.Classes.ServiceClient.LiveServiceClient);

                // This binding is built from scratch, so anything not set here, such as security
                // mode, encoding or transfer mode, keeps the BasicHttpBinding defaults and not the
                // binding from the endpoint configuration. MaxBufferSize and
                // MaxReceivedMessageSize are given the same value because WCF rejects differing
                // values in the default buffered transfer mode.
                var binding = new BasicHttpBinding()
                {
                    CloseTimeout = new TimeSpan(0, 0, timeoutSeconds),
                    OpenTimeout = new TimeSpan(0, 0, timeoutSeconds),
                    ReceiveTimeout = new TimeSpan(0, 0, timeoutSeconds),
                    SendTimeout = new TimeSpan(0, 0, timeoutSeconds),
                    MaxBufferPoolSize = maxBufferSize,
                    MaxBufferSize = maxBufferSize,
                    MaxReceivedMessageSize = maxBufferSize
                };

                // Assigning the binding before the first call is what makes the timeouts and size
                // limits apply. Once the channel has been opened, a new binding no longer affects
                // it.
                gps.Endpoint.Binding = binding;

                return gps;
            }

            /// <summary>
            /// Fetches the list of route names and ids through the async operation, with a
            /// 30-second timeout. Any exception is swallowed and the empty list created up front is
            /// returned, so callers cannot tell a failed call from a service that has no routes.
            /// </summary>
            internal static async Task<List<Route>> GetRouteNameIdsAsync()
            {
                var result = new List<Route>();

                try
                {
                    // The client is disposed when the try block ends, still inside it. An
                    // exception raised while closing therefore lands in the same empty catch.
                    using var client = GetLiveServiceClient(timeoutSeconds: 30, maxBufferSize: int.MaxValue);
                    result = await client.GetRouteNameIdsAsync();
                }
                catch (Exception)
                {
                }

                // Reached on both success and failure; on failure this is still the empty list
                // from the first line.
                return result;
            }

            /// <summary>
            /// Same result and failure handling as GetRouteNameIdsAsync, but the synchronous
            /// GetRouteNameIds runs on a thread-pool thread through Task.Run. The calling thread is
            /// not blocked while the service answers.
            /// </summary>
            internal static async Task<List<Route>> GetRouteNameIdsAsyncVirtual()
            {
                var result = new List<Route>();

                try
                {
                    // An exception thrown inside the lambda faults the task, and the await
                    // rethrows it here, where the empty catch drops it.
                    result = await Task.Run(() =>
                    {
                        // The client is created, used and disposed entirely on the pool thread, so
                        // it never crosses threads.
                        using var client = GetLiveServiceClient(timeoutSeconds: 30, maxBufferSize: int.MaxValue);
                        return client.GetRouteNameIds();
                    });
                }
                catch (Exception)
                {
                }

                return result;
            }

            /// <summary>
            /// Fetches routes by id, and the three flags decide whether bus stops, coordinates and
            /// start and end points are included. On success the whole service response replaces
            /// the local one. On failure the empty response comes back with only errorMessage set,
            /// so callers should check errorMessage before reading the result.
            /// </summary>
            internal static async Task<GetRoutesResponse> GetRoutesAsync(List<string> routeIds, bool loadBusStops, bool loadRouteCoordinates, bool loadRouteStartEnds, string language)
            {
                // Created before the try so that the catch always has an object to write
                // errorMessage into, even when the failure happens before the service call.
                var result = new GetRoutesResponse();

                try
                {
                    GetRoutesRequest request = new()
                    {
                        routeIds = routeIds,
                        loadBusStops = loadBusStops,
                        loadRouteCoordinates = loadRouteCoordinates,
                        loadRouteStartEnds = loadRouteStartEnds,
                        language = language
                    };

                    // The 120-second timeout is used by most operations in this class. The client
                    // is disposed at the end of the try block, so a failure while closing is also
                    // caught and reported below.
                    using var client = GetLiveServiceClient(timeoutSeconds: 120, maxBufferSize: int.MaxValue);
                    result = await client.GetRoutesAsync(request);
                }
                catch(Exception ex)
                {
                    // If the await has already succeeded and only disposal throws, result is then
                    // the service's response, and this overwrites its errorMessage.
                    result.errorMessage = SharedClasses.ErrorMessageGenerator.GetErrorMessage(ex);
                }

                return result;
            }

            /// <summary>
            /// Synchronous counterpart of GetRoutesAsync, run on the thread pool. It takes the
            /// positional signature of the generated synchronous operation and packs the outcome
            /// into the same GetRoutesResponse type, so callers can switch between the two.
            /// </summary>
            internal static async Task<GetRoutesResponse> GetRoutesAsyncVirtual(List<string> routeIds, bool loadBusStops, bool loadRouteCoordinates, bool loadRouteStartEnds, string language)
            {
                var result = new GetRoutesResponse();

                try
                {
                    // The lambda captures this local, so the compiler turns it into a closure
                    // field. Passing it by ref lets the service write into it, and the value is
                    // still readable after the await.
                    string errorMessage = null;
                    var res = await Task.Run(() =>
                    {
                        using var client = GetLiveServiceClient(timeoutSeconds: 120, maxBufferSize: int.MaxValue);
                        // The operation reports service-side problems through the ref error
                        // message rather than by throwing. Only transport or client errors reach
                        // the catch.
                        return client.GetRoutes(routeIds, loadBusStops, loadRouteCoordinates, loadRouteStartEnds, language, ref errorMessage);
                    });

                    // Both fields are copied only after the task has finished. A service-side
                    // message and a returned result can therefore arrive together.
                    result.errorMessage = errorMessage;
                    result.GetRoutesResult = res;
                }
                catch (Exception ex)
                {
                    result.errorMessage = SharedClasses.ErrorMessageGenerator.GetErrorMessage(ex);
                }

                return result;
            }

            /// <summary>
            /// Requests the time data for one bus stop in the given language. Failure handling
            /// follows the request-object pattern: an empty response with errorMessage set.
            /// </summary>
            internal static async Task<GetRouteTimesZeroResponse> GetRouteTimesZeroAsync(string busStopId, string language)
            {
                var result = new GetRouteTimesZeroResponse();

                try
                {
                    GetRouteTimesZeroRequest request = new()
                    {
                        busStopId = busStopId,
                        language = language
                    };

                    using var client = GetLiveServiceClient(timeoutSeconds: 120, maxBufferSize: int.MaxValue);
                    result = await client.GetRouteTimesZeroAsync(request);
                }
                catch (Exception ex)
                {
                    result.errorMessage = SharedClasses.ErrorMessageGenerator.GetErrorMessage(ex);
                }

                return result;
            }

            /// <summary>
            /// Runs the synchronous start-and-end-points operation on the thread pool for one
            /// language. The ref error message and the result are copied into the response, and
            /// thrown exceptions become errorMessage.
            /// </summary>
            internal static async Task<GetRouteTsIncludeStartEndsResponse> GetRouteTsIncludeStartEndsAsyncVirtual(string language)
            {
                var result = new GetRouteTsIncludeStartEndsResponse();

                try
                {
                    string errorMessage = null;
                    var res = await Task.Run(() =>
                    {
                        using var client = GetLiveServiceClient(timeoutSeconds: 120, maxBufferSize: int.MaxValue);
                        return client.GetRouteTsIncludeStartEnds(language, ref errorMessage);
                    });

                    result.errorMessage = errorMessage;
                    result.GetRouteTsIncludeStartEndsResult = res;
                }
                catch (Exception ex)
                {
                    result.errorMessage = SharedClasses.ErrorMessageGenerator.GetErrorMessage(ex);
                }

                return result;
            }

            /// <summary>
            /// Pool-thread wrapper over GetRouteCoordinatesTs. Both a single route id and a list of
            /// route ids are passed through unchanged, together with an optional status. Which of
            /// them the service uses is decided on the service side.
            /// </summary>
            internal static async Task<GetRouteCoordinatesTsResponse> GetRouteCoordinatesTsAsyncVirtual(string routeIdGeoGps, List<string> routeIdsGeoGps, int? status)
            {
                var result = new GetRouteCoordinatesTsResponse();

                try
                {
                    string errorMessage = null;
                    var res = await Task.Run(() =>
                    {
                        using var client = GetLiveServiceClient(timeoutSeconds: 120, maxBufferSize: int.MaxValue);
                        return client.GetRouteCoordinatesTs(routeIdGeoGps, routeIdsGeoGps, status, ref errorMessage);
                    });

                    result.errorMessage = errorMessage;
                    result.GetRouteCoordinatesTsResult = res;
                }
                catch (Exception ex)
                {
                    result.errorMessage = SharedClasses.ErrorMessageGenerator.GetErrorMessage(ex);
                }

                return result;
            }

            /// <summary>
            /// Requests timetables for the given list of bus stop ids. The list is passed to the
            /// service unchanged, so null or empty lists behave however the service handles them.
            /// </summary>
            internal static async Task<GetTimetablesResponse> GetTimetablesAsync(List<string> busStopIDs)
            {
                var result = new GetTimetablesResponse();

                try
                {
                    GetTimetablesRequest request = new()
                    {
                        busStopIDs = busStopIDs,
                    };

                    using var client = GetLiveServiceClient(timeoutSeconds: 120, maxBufferSize: int.MaxValue);
                    result = await client.GetTimetablesAsync(request);
                }
                catch (Exception ex)
                {
                    result.errorMessage = SharedClasses.ErrorMessageGenerator.GetErrorMessage(ex);
                }

                return result;
            }

            /// <summary>
            /// Requests the routes that serve one bus stop in the given language, with the usual
            /// empty response plus errorMessage on failure.
            /// </summary>
            internal static async Task<GetRoutesOnBasStopResponse> GetRoutesOnBasStopAsync(string busStopId, string language)
            {
                var result = new GetRoutesOnBasStopResponse();

                try
                {
                    GetRoutesOnBasStopRequest request = new()
                    {
                        busStopId = busStopId,
                        language = language
                    };

                    using var client = GetLiveServiceClient(timeoutSeconds: 120, maxBufferSize: int.MaxValue);
                    result = await client.GetRoutesOnBasStopAsync(request);
                }
                catch (Exception ex)
                {
                    result.errorMessage = SharedClasses.ErrorMessageGenerator.GetErrorMessage(ex);
                }

                return result;
            }

            /// <summary>
            /// Requests live bus locations for one route, and status can be left null. This is a
            /// plain request-response call, so it returns a single snapshot.
            /// </summary>
            internal static async Task<GetBusLiveLocsResponse> GetBusLiveLocsAsync(string routeId, int? status)
            {
                var result = new GetBusLiveLocsResponse();

                try
                {
                    GetBusLiveLocsRequest request = new()
                    {
                        routeId = routeId,
                        status = status
                    };

                    using var client = GetLiveServiceClient(timeoutSeconds: 120, maxBufferSize: int.MaxValue);
                    result = await client.GetBusLiveLocsAsync(request);
                }
                catch (Exception ex)
                {
                    result.errorMessage = SharedClasses.ErrorMessageGenerator.GetErrorMessage(ex);
                }

                return result;
            }

            /// <summary>
            /// Requests route records filtered by a single route id, a list of ids, a route name
            /// and a language. Every filter is passed through as given, even when it is null.
            /// </summary>
            internal static async Task<GetRouteTsResponse> GetRouteTsAsync(string routeIdGeoGps, List<string> routeIdsGeoGps, string routeName, string language)
            {
                var result = new GetRouteTsResponse();

                try
                {
                    GetRouteTsRequest request = new()
                    {
                        routeIdGeoGps = routeIdGeoGps,
                        routeIdsGeoGps = routeIdsGeoGps,
                        routeName = routeName,
                        language = language
                    };

                    using var client = GetLiveServiceClient(timeoutSeconds: 120, maxBufferSize: int.MaxValue);
                    result = await client.GetRouteTsAsync(request);
                }
                catch (Exception ex)
                {
                    result.errorMessage = SharedClasses.ErrorMessageGenerator.GetErrorMessage(ex);
                }

                return result;
            }
            /// <summary>
            /// Requests the full set of route records for one language, with no filter parameters.
            /// </summary>
            internal static async Task<GetRouteTsFullResponse> GetRouteTsFullAsync(string language)
            {
                var result = new GetRouteTsFullResponse();

                try
                {
                    GetRouteTsFullRequest request = new()
                    {
                        language = language
                    };

                    using var client = GetLiveServiceClient(timeoutSeconds: 120, maxBufferSize: int.MaxValue);
                    result = await client.GetRouteTsFullAsync(request);
                }
                catch (Exception ex)
                {
                    result.errorMessage = SharedClasses.ErrorMessageGenerator.GetErrorMessage(ex);
                }

                return result;
            }

            /// <summary>
            /// Requests routes for a list of ids together with their bus stops and coordinates,
            /// depending on the three flags. busStopStatusOnRoute is an optional filter that is
            /// passed through unchanged.
            /// </summary>
            internal static async Task<GetRoutesBusStopTsAndRouteCoordinatTsResponse> GetRoutesBusStopTsAndRouteCoordinatTsAsync(List<string> routeIdsGeoGps,
                int? busStopStatusOnRoute, bool loadBusStops, bool loadRouteCoordinates, bool loadRouteStartEnds, string language)
            {
                var result = new GetRoutesBusStopTsAndRouteCoordinatTsResponse();

                try
                {
                    GetRoutesBusStopTsAndRouteCoordinatTsRequest request = new()
                    {
                        routeIdsGeoGps = routeIdsGeoGps,
                        busStopStatusOnRoute = busStopStatusOnRoute,
                        loadBusStops = loadBusStops,
                        loadRouteCoordinates = loadRouteCoordinates,
                        loadRouteStartEnds = loadRouteStartEnds,
                        language = language
                    };

                    using var client = GetLiveServiceClient(timeoutSeconds: 120, maxBufferSize: int.MaxValue);
                    result = await client.GetRoutesBusStopTsAndRouteCoordinatTsAsync(request);
                }
                catch (Exception ex)
                {
                    result.errorMessage = SharedClasses.ErrorMessageGenerator.GetErrorMessage(ex);
                }

                return result;
            }

            /// <summary>
            /// Thread-pool variant of the previous method, with identical parameters and response
            /// type. The only difference is that it calls the synchronous operation and folds its
            /// ref error message into the response.
            /// </summary>
            internal static async Task<GetRoutesBusStopTsAndRouteCoordinatTsResponse> GetRoutesBusStopTsAndRouteCoordinatTsAsyncVirtual(List<string> routeIdsGeoGps,
                int? busStopStatusOnRoute, bool loadBusStops, bool loadRouteCoordinates, bool loadRouteStartEnds, string language)
            {
                var result = new GetRoutesBusStopTsAndRouteCoordinatTsResponse();

                try
                {
                    string errorMessage = null;
                    var res = await Task.Run(() =>
                    {
                        using var client = GetLiveServiceClient(timeoutSeconds: 120, maxBufferSize: int.MaxValue);
                        return client.GetRoutesBusStopTsAndRouteCoordinatTs(routeIdsGeoGps,
                            busStopStatusOnRoute, loadBusStops, loadRouteCoordinates, loadRouteStartEnds, language, ref errorMessage);
                    });

                    result.errorMessage = errorMessage;
                    result.GetRoutesBusStopTsAndRouteCoordinatTsResult = res;
                }
                catch (Exception ex)
                {
                    result.errorMessage = SharedClasses.ErrorMessageGenerator.GetErrorMessage(ex);
                }

                return result;
            }

            /// <summary>
            /// Requests route-to-bus-stop links filtered by link id, route ids, stop ids, status
            /// and language.
            /// </summary>
            internal static async Task<GetRouteBusStopsTsResponse> GetRouteBusStopsTsAsync(Guid? routeBusStopsTId, string routeIdGeoGps, List<string> routeIdGeoGpses, string busStopIdGeoGps,
                List<string> busStopIdGeoGpses, int? busStopStatusOnRoute, string language)
            {
                var result = new GetRouteBusStopsTsResponse();

                try
                {
                    // The parameter names differ from the request members: routeIdGeoGpses fills
                    // routeIdsGeoGps, and busStopIdGeoGpses fills busStopIdsGeoGps.
                    GetRouteBusStopsTsRequest request = new()
                    {
                        routeBusStopsTId = routeBusStopsTId,
                        routeIdGeoGps = routeIdGeoGps,
                        routeIdsGeoGps = routeIdGeoGpses,
                        busStopIdGeoGps = busStopIdGeoGps,
                        busStopIdsGeoGps = busStopIdGeoGpses,
                        busStopStatusOnRoute = busStopStatusOnRoute,
                        language = language
                    };

                    using var client = GetLiveServiceClient(timeoutSeconds: 120, maxBufferSize: int.MaxValue);
                    result = await client.GetRouteBusStopsTsAsync(request);
                }
                catch (Exception ex)
                {
                    result.errorMessage = SharedClasses.ErrorMessageGenerator.GetErrorMessage(ex);
                }

                return result;
            }

            /// <summary>
            /// Requests the bus stops of one or more routes, with each stop's own routes included.
            /// status and language are passed through as optional filters.
            /// </summary>
            internal static async Task<GetRouteBusStopsIncludeBusStopRoutesResponse> GetRouteBusStopsIncludeBusStopRoutesAsync(string routeIdGeoGps, List<string> routeIdsGeoGps,
                int? busStopStatusOnRoute, string language)
            {
                var result = new GetRouteBusStopsIncludeBusStopRoutesResponse();

                try
                {
                    GetRouteBusStopsIncludeBusStopRoutesRequest request = new()
                    {
                        routeIdGeoGps = routeIdGeoGps,
                        routeIdsGeoGps = routeIdsGeoGps,
                        busStopStatusOnRoute = busStopStatusOnRoute,
                        language = language
                    };

                    using var client = GetLiveServiceClient(timeoutSeconds: 120, maxBufferSize: int.MaxValue);
                    result = await client.GetRouteBusStopsIncludeBusStopRoutesAsync(request);
                }
                catch (Exception ex)
                {
                    result.errorMessage = SharedClasses.ErrorMessageGenerator.GetErrorMessage(ex);
                }

                return result;
            }

            /// <summary>
            /// Looks up bus stops by id, name, number or display name in the given language. Each
            /// parameter may be null and is sent unchanged.
            /// </summary>
            internal static async Task<GetBusStopTsResponse> GetBusStopTsAsync(string busStopIdGeoGps, string busStopNameGeoGps, int? busStopNumber, string busStopName, string language)
            {
                var result = new GetBusStopTsResponse();

                try
                {
                    GetBusStopTsRequest request = new()
                    {
                        busStopIdGeoGps = busStopIdGeoGps,
                        busStopNameGeoGps = busStopNameGeoGps,
                        busStopNumber = busStopNumber,
                        busStopName = busStopName,
                        language = language
                    };

                    using var client = GetLiveServiceClient(timeoutSeconds: 120, maxBufferSize: int.MaxValue);
                    result = await client.GetBusStopTsAsync(request);
                }
                catch (Exception ex)
                {
                    result.errorMessage = SharedClasses.ErrorMessageGenerator.GetErrorMessage(ex);
                }

                return result;
            }

            /// <summary>
            /// Thread-pool variant of GetBusStopTsAsync with the same parameters and response type.
            /// The ref error message and the result are copied into the response after the
            /// synchronous call returns.
            /// </summary>
            internal static async Task<GetBusStopTsResponse> GetBusStopTsAsyncVirtual(string busStopIdGeoGps, string busStopNameGeoGps, int? busStopNumber, string busStopName, string language)
            {
                var result = new GetBusStopTsResponse();

                try
                {
                    string errorMessage = null;
                    var res = await Task.Run(() =>
                    {
                        using var client = GetLiveServiceClient(timeoutSeconds: 120, maxBufferSize: int.MaxValue);
                        return client.GetBusStopTs(busStopIdGeoGps, busStopNameGeoGps, busStopNumber, busStopName, language, ref errorMessage);
                    });

                    result.errorMessage = errorMessage;
                    result.GetBusStopTsResult = res;
                }
                catch (Exception ex)
                {
                    result.errorMessage = SharedClasses.ErrorMessageGenerator.GetErrorMessage(ex);
                }

                return result;
            }

            /// <summary>
            /// Requests the routes for one bus stop, and loadRouteStartEnds decides whether the
            /// route end points are included.
            /// </summary>
            internal static async Task<GetBusStopRoutesResponse> GetBusStopRoutesAsync(string busStopIdGeoGps, bool loadRouteStartEnds, string language)
            {
                var result = new GetBusStopRoutesResponse();

                try
                {
                    GetBusStopRoutesRequest request = new()
                    {
                        busStopIdGeoGps = busStopIdGeoGps,
                        loadRouteStartEnds = loadRouteStartEnds,
                        language = language
                    };

                    using var client = GetLiveServiceClient(timeoutSeconds: 120, maxBufferSize: int.MaxValue);
                    result = await client.GetBusStopRoutesAsync(request);
                }
                catch (Exception ex)
                {
                    result.errorMessage = SharedClasses.ErrorMessageGenerator.GetErrorMessage(ex);
                }

                return result;
            }

            /// <summary>
            /// Requests the scoreboard for one bus stop without arrival times, using the
            /// request-object pattern and the 120-second timeout.
            /// </summary>
            internal static async Task<GetScoreboardWithOutTimesResponse> GetScoreboardWithOutTimesAsync(string busStopIdGeoGps, string language)
        {
            var result = new GetScoreboardWithOutTimesResponse();

            try
            {
                GetScoreboardWithOutTimesRequest request = new()
                {
                    busStopIdGeoGps = busStopIdGeoGps,
                    language = language
                };

                using var client = GetLiveServiceClient(timeoutSeconds: 120, maxBufferSize: int.MaxValue);
                result = await client.GetScoreboardWithOutTimesAsync(request);
            }
            catch (Exception ex)
            {
                result.errorMessage = SharedClasses.ErrorMessageGenerator.GetErrorMessage(ex);
            }

            return result;
        }

        /// <summary>
        /// Thread-pool variant of the previous method. The synchronous operation returns a
        /// Scoreboard, the same type that GetScoreboardWithTimesByScoreboardAsync accepts.
        /// </summary>
        internal static async Task<GetScoreboardWithOutTimesResponse> GetScoreboardWithOutTimesAsyncVirtual(string busStopIdGeoGps, string language)
        {
            var result = new GetScoreboardWithOutTimesResponse();

            try
            {
                string errorMessage = null;
                // If the lambda throws, res is never assigned and GetScoreboardWithOutTimesResult
                // stays at its default.
                Scoreboard res = await Task.Run(() =>
                {
                    using var client = GetLiveServiceClient(timeoutSeconds: 120, maxBufferSize: int.MaxValue);
                    return client.GetScoreboardWithOutTimes(busStopIdGeoGps, language, ref errorMessage);
                });

                result.errorMessage = errorMessage;
                result.GetScoreboardWithOutTimesResult = res;
            }
            catch (Exception ex)
            {
                result.errorMessage = SharedClasses.ErrorMessageGenerator.GetErrorMessage(ex);
            }

            return result;
        }

        /// <summary>
        /// Requests the scoreboard for one bus stop with times included, looked up by stop id.
        /// </summary>
        internal static async Task<GetScoreboardWithTimesByBusStopidResponse> GetScoreboardWithTimesByBusStopidAsync(string busStopIdGeoGps, string language)
        {
            var result = new GetScoreboardWithTimesByBusStopidResponse();

            try
            {
                GetScoreboardWithTimesByBusStopidRequest request = new()
                {
                    busStopIdGeoGps = busStopIdGeoGps,
                    language = language
                };

                using var client = GetLiveServiceClient(timeoutSeconds: 120, maxBufferSize: int.MaxValue);
                result = await client.GetScoreboardWithTimesByBusStopidAsync(request);
            }
            catch (Exception ex)
            {
                result.errorMessage = SharedClasses.ErrorMessageGenerator.GetErrorMessage(ex);
            }

            return result;
        }

        /// <summary>
        /// Thread-pool variant of GetScoreboardWithTimesByBusStopidAsync. The ref error message and
        /// the Scoreboard are stored in the response.
        /// </summary>
        internal static async Task<GetScoreboardWithTimesByBusStopidResponse> GetScoreboardWithTimesByBusStopidAsyncVirtual(string busStopIdGeoGps, string language)
        {
            var result = new GetScoreboardWithTimesByBusStopidResponse();

            try
            {
                string errorMessage = null;
                Scoreboard res = await Task.Run(() =>
                {
                    using var client = GetLiveServiceClient(timeoutSeconds: 120, maxBufferSize: int.MaxValue);
                    return client.GetScoreboardWithTimesByBusStopid(busStopIdGeoGps, language, ref errorMessage);
                });

                result.errorMessage = errorMessage;
                result.GetScoreboardWithTimesByBusStopidResult = res;
            }
            catch (Exception ex)
            {
                result.errorMessage = SharedClasses.ErrorMessageGenerator.GetErrorMessage(ex);
            }

            return result;
        }

        /// <summary>
        /// Sends an existing Scoreboard object, rather than a stop id, and gets back its timed
        /// version. The object is sent as the request body.
        /// </summary>
        internal static async Task<GetScoreboardWithTimesByScoreboardResponse> GetScoreboardWithTimesByScoreboardAsync(Scoreboard scoreboard)
        {
            var result = new GetScoreboardWithTimesByScoreboardResponse();

            try
            {
                GetScoreboardWithTimesByScoreboardRequest request = new()
                {
                    scoreboard = scoreboard
                };

                using var client = GetLiveServiceClient(timeoutSeconds: 120, maxBufferSize: int.MaxValue);
                result = await client.GetScoreboardWithTimesByScoreboardAsync(request);
            }
            catch (Exception ex)
            {
                result.errorMessage = SharedClasses.ErrorMessageGenerator.GetErrorMessage(ex);
            }

            return result;
        }

        /// <summary>
        /// Asks the service to plan a route between two latitude and longitude points for the given
        /// time and time parameter. Calculation errors and transport errors both surface through
        /// errorMessage.
        /// </summary>
        internal static async Task<PlanBestRouteResponse> PlanBestRouteAsync(TimeSpan timeSpan, LiveServiceReference.TimeParameters.TimeParameter timeParameter, double startLat, double startLon, double endLat, double endLon)
        {
            var result = new PlanBestRouteResponse();

            try
            {
                PlanBestRouteRequest request = new()
                {
                    timeSpan = timeSpan,
                    timeParameter = timeParameter,
                    startLat = startLat,
                    startLon = startLon,
                    endLat = endLat,
                    endLon = endLon
                };

                using var client = GetLiveServiceClient(timeoutSeconds: 120, maxBufferSize: int.MaxValue);
                result = await client.PlanBestRouteAsync(request);
            }
            catch (Exception ex)
            {
                result.errorMessage = SharedClasses.ErrorMessageGenerator.GetErrorMessage(ex);
            }

            return result;
        }

        /// <summary>
        /// Starts the service-side data import with an empty request. This is one of the
        /// long-running calls, so it uses a longer timeout.
        /// </summary>
        internal static async Task<ImportGeogpsDataResponse> ImportGeogpsDataAsync()
        {
            var result = new ImportGeogpsDataResponse();

            try
            {
                ImportGeogpsDataRequest request = new();

                // 3600 seconds means each of the open, send, receive and close timeouts is one
                // hour, instead of the two minutes used by ordinary queries.
                using var client = GetLiveServiceClient(timeoutSeconds: 3600, maxBufferSize: int.MaxValue);
                result = await client.ImportGeogpsDataAsync(request);
            }
            catch (Exception ex)
            {
                result.errorMessage = SharedClasses.ErrorMessageGenerator.GetErrorMessage(ex);
            }

            return result;
        }


        /// <summary>
        /// Starts the service-side route import, also with an empty request and the one-hour
        /// timeout.
        /// </summary>
        internal static async Task<ImportGeogpsRoutesDataResponse> ImportGeogpsRoutesDataAsync()
        {
            var result = new ImportGeogpsRoutesDataResponse();

            try
            {
                ImportGeogpsRoutesDataRequest request = new();

                using var client = GetLiveServiceClient(timeoutSeconds: 3600, maxBufferSize: int.MaxValue);
                result = await client.ImportGeogpsRoutesDataAsync(request);
            }
            catch (Exception ex)
            {
                result.errorMessage = SharedClasses.ErrorMessageGenerator.GetErrorMessage(ex);
            }

            return result;
        }

        /// <summary>
        /// Sends a list of route records for the service to update. The list is passed through
        /// unchanged, and the outcome comes back in the response or in errorMessage.
        /// </summary>
        internal static async Task<UpdateRouteTsResponse> UpdateRouteTsAsync(List<RouteT> updateObjects)
        {
            var result = new UpdateRouteTsResponse();

            try
            {
                UpdateRouteTsRequest request = new()
                {
                    updateObjects = updateObjects
                };

                using var client = GetLiveServiceClient(timeoutSeconds: 120, maxBufferSize: int.MaxValue);
                result = await client.UpdateRouteTsAsync(request);
            }
            catch (Exception ex)
            {
                result.errorMessage = SharedClasses.ErrorMessageGenerator.GetErrorMessage(ex);
            }

            return result;
        }

        /// <summary>
        /// Sends a list of bus stop records for update, using the same request-object and error
        /// pattern as the route update.
        /// </summary>
        internal static async Task<UpdateBusStopTsResponse> UpdateBusStopTsAsync(List<BusStopT> updateObjects)
        {
            var result = new UpdateBusStopTsResponse();

            try
            {
                UpdateBusStopTsRequest request = new()
                {
                    updateObjects = updateObjects
                };

                using var client = GetLiveServiceClient(timeoutSeconds: 120, maxBufferSize: int.MaxValue);
                result = await client.UpdateBusStopTsAsync(request);
            }
            catch (Exception ex)
            {
                result.errorMessage = SharedClasses.ErrorMessageGenerator.GetErrorMessage(ex);
            }

            return result;
        }

        /// <summary>
        /// Sends a list of route-to-bus-stop link records for update.
        /// </summary>
        internal static async Task<UpdateRouteBusStopsTsResponse> UpdateRouteBusStopsTsAsync(List<RouteBusStopsT> updateObjects)
        {
            var result = new UpdateRouteBusStopsTsResponse();

            try
            {
                UpdateRouteBusStopsTsRequest request = new()
                {
                    updateObjects = updateObjects
                };

                using var client = GetLiveServiceClient(timeoutSeconds: 120, maxBufferSize: int.MaxValue);
                result = await client.UpdateRouteBusStopsTsAsync(request);
            }
            catch (Exception ex)
            {
                result.errorMessage = SharedClasses.ErrorMessageGenerator.GetErrorMessage(ex);
            }

            return result;
        }

        /// <summary>
        /// Requests the departure times of one route, optionally filtered by status, in the given
        /// language.
        /// </summary>
        internal static async Task<GetBusDepartureTimesTsResponse> GetBusDepartureTimesTsAsync(string routeIdGeoGps, int? status, string language)
        {
            var result = new GetBusDepartureTimesTsResponse();

            try
            {
                GetBusDepartureTimesTsRequest request = new()
                {
                    routeIdGeoGps = routeIdGeoGps,
                    status = status,
                    language = language
                };

                using var client = GetLiveServiceClient(timeoutSeconds: 120, maxBufferSize: int.MaxValue);
                result = await client.GetBusDepartureTimesTsAsync(request);
            }
            catch (Exception ex)
            {
                result.errorMessage = SharedClasses.ErrorMessageGenerator.GetErrorMessage(ex);
            }

            return result;
        }

        /// <summary>
        /// Sends one departure-time record to be inserted. Any service result or failure text comes
        /// back in the response.
        /// </summary>
        internal static async Task<InsertBusDepartureTimesTResponse> InsertBusDepartureTimesTAsync(BusDepartureTimesT insertObject)
        {
            var result = new InsertBusDepartureTimesTResponse();

            try
            {
                InsertBusDepartureTimesTRequest request = new()
                {
                    insertObject = insertObject
                };

                using var client = GetLiveServiceClient(timeoutSeconds: 120, maxBufferSize: int.MaxValue);
                result = await client.InsertBusDepartureTimesTAsync(request);
            }
            catch (Exception ex)
            {
                result.errorMessage = SharedClasses.ErrorMessageGenerator.GetErrorMessage(ex);
            }

            return result;
        }

        /// <summary>
        /// Sends one departure-time record to be updated. Which record is changed is decided by the
        /// service from the object's contents.
        /// </summary>
        internal static async Task<UpdateBusDepartureTimesTResponse> UpdateBusDepartureTimesTAsync(BusDepartureTimesT updateObject)
        {
            var result = new UpdateBusDepartureTimesTResponse();

            try
            {
                UpdateBusDepartureTimesTRequest request = new()
                {
                    updateObject = updateObject
                };

                using var client = GetLiveServiceClient(timeoutSeconds: 120, maxBufferSize: int.MaxValue);
                result = await client.UpdateBusDepartureTimesTAsync(request);
            }
            catch (Exception ex)
            {
                result.errorMessage = SharedClasses.ErrorMessageGenerator.GetErrorMessage(ex);
            }

            return result;
        }

        /// <summary>
        /// Asks the service to delete the departure-time record with the given id.
        /// </summary>
        internal static async Task<DeleteBusDepartureTimesTResponse> DeleteBusDepartureTimesTAsync(Guid id)
        {
            var result = new DeleteBusDepartureTimesTResponse();

            try
            {
                DeleteBusDepartureTimesTRequest request = new()
                {
                    id = id
                };

                using var client = GetLiveServiceClient(timeoutSeconds: 120, maxBufferSize: int.MaxValue);
                result = await client.DeleteBusDepartureTimesTAsync(request);
            }
            catch (Exception ex)
            {
                result.errorMessage = SharedClasses.ErrorMessageGenerator.GetErrorMessage(ex);
            }

            return result;
        }

        /// <summary>
        /// Asks the service to delete the departure-time records for one route id.
        /// </summary>
        internal static async Task<DeleteBusDepartureTimesTsByRoureIdResponse> DeleteBusDepartureTimesTsByRoureIdAsync(string routeIdGeoGps)
        {
            var result = new DeleteBusDepartureTimesTsByRoureIdResponse();

            try
            {
                DeleteBusDepartureTimesTsByRoureIdRequest request = new()
                {
                    routeIdGeoGps = routeIdGeoGps
                };

                using var client = GetLiveServiceClient(timeoutSeconds: 120, maxBufferSize: int.MaxValue);
                result = await client.DeleteBusDepartureTimesTsByRoureIdAsync(request);
            }
            catch (Exception ex)
            {
                result.errorMessage = SharedClasses.ErrorMessageGenerator.GetErrorMessage(ex);
            }

            return result;
        }


        /// <summary>
        /// Returns the generated task directly, without awaiting it, so exceptions raised by the
        /// call itself reach whoever awaits the task. Only failures while creating the client or
        /// starting the call are caught here; in that case null is returned, and callers must check
        /// for null before awaiting.
        /// </summary>
        internal static Task<StatusTs> GetStatusTsAsync(int? id, string name)
        {
            // Stays null unless the call starts, which is what the method returns on a setup
            // failure.
            Task<StatusTs> res = null;

            try
            {
                var client = GetLiveServiceClient(timeoutSeconds: 120, maxBufferSize: int.MaxValue);
                res = client.GetStatusTsAsync(id, name);
                // With no using block, the client is closed by this continuation. It runs when the
                // call's task completes in any state, including faulted or cancelled.
                res.ContinueWith(_ => client.Close());
            }
            catch (Exception ex)
            {
                // The returned message is discarded, so a setup failure shows up to the caller
                // only as the null return.
                SharedClasses.ErrorMessageGenerator.GetErrorMessage(ex);
            }

            return res;
        }

        /// <summary>
        /// Same raw-task pattern as GetStatusTsAsync: the task is returned unawaited, the client is
        /// closed by a continuation, and null is returned if setup throws.
        /// </summary>
        internal static Task<TimeParameters> GetTimeParametersAsync(int? id, string name, string language)
        {
            // The nullable annotation on the local does not change the returned task; it only
            // affects compiler null warnings.
            Task<TimeParameters?> res = null;

            try
            {
                var client = GetLiveServiceClient(timeoutSeconds: 120, maxBufferSize: int.MaxValue);
                res = client.GetTimeParametersAsync(id, name, language);
                res.ContinueWith(_ => client.Close());
            }
            catch (Exception ex)
            {
                SharedClasses.ErrorMessageGenerator.GetErrorMessage(ex);
            }

            return res;
        }

        /// <summary>
        /// Asks the service to generate schedules for one route and optional status. It uses a
        /// 1200-second timeout, which is twenty minutes for each timeout, sitting between the query
        /// and import limits.
        /// </summary>
        internal static async Task<GenerateSchedulesResponse> GenerateSchedulesAsync(string routeId, int? status)
        {
            var result = new GenerateSchedulesResponse();

            try
            {
                GenerateSchedulesRequest request = new()
                {
                    routeId = routeId,
                    status = status
                };
                
                using var client = GetLiveServiceClient(timeoutSeconds: 1200, maxBufferSize: int.MaxValue);
                result = await client.GenerateSchedulesAsync(request);
            }
            catch (Exception ex)
            {
                result.errorMessage = SharedClasses.ErrorMessageGenerator.GetErrorMessage(ex);
            }

            return result;
        }

        /// <summary>
        /// Requests schedules filtered by schedule id, departure-time id, route-stop link id, route
        /// id, stop id, status and language. The parameter names starting with a capital letter
        /// match request members of the same spelling, and each parameter may be null.
        /// </summary>
        internal static async Task<GetSchedulesResponse> GetSchedulesAsync(Guid? ScheduleId, Guid? BusDepartureTimesTId, Guid? RouteBusStopsTId, string routeIdGeoGps, string BusStopIdGeoGps, int? status, string language)
        {
            var result = new GetSchedulesResponse();

            try
            {
                GetSchedulesRequest request = new()
                {
                    ScheduleId = ScheduleId,
                    BusDepartureTimesTId = BusDepartureTimesTId,
                    RouteBusStopsTId = RouteBusStopsTId,
                    routeIdGeoGps = routeIdGeoGps,
                    BusStopIdGeoGps = BusStopIdGeoGps,
                    status = status,
                    language = language
                };
                
                using var client = GetLiveServiceClient(timeoutSeconds: 120, maxBufferSize: int.MaxValue);
                result = await client.GetSchedulesAsync(request);
            }
            catch (Exception ex)
            {
                result.errorMessage = SharedClasses.ErrorMessageGenerator.GetErrorMessage(ex);
            }

            return result;
        }

        /// <summary>
        /// Requests the schedule of one route for a status. Here status is a non-nullable int, so
        /// callers must always supply a value.
        /// </summary>
        internal static async Task<GetRouteScheduleByStatusResponse> GetRouteScheduleByStatusAsync(string routeIdGeoGps, int status, string language)
        {
            var result = new GetRouteScheduleByStatusResponse();

            try
            {
                GetRouteScheduleByStatusRequest request = new()
                {
                    routeIdGeoGps = routeIdGeoGps,
                    status = status,
                    language = language
                };

                using var client = GetLiveServiceClient(timeoutSeconds: 120, maxBufferSize: int.MaxValue);
                result = await client.GetRouteScheduleByStatusAsync(request);
            }
            catch (Exception ex)
            {
                result.errorMessage = SharedClasses.ErrorMessageGenerator.GetErrorMessage(ex);
            }

            return result;
        }

        /// <summary>
        /// Reads the service's last-update timestamp using an empty request.
        /// </summary>
        internal static async Task<GetLastUpdatedateTimeResponse> GetLastUpdatedateTimeAsync()
        {
            var result = new GetLastUpdatedateTimeResponse();

            try
            {
                GetLastUpdatedateTimeRequest request = new();

                using var client = GetLiveServiceClient(timeoutSeconds: 120, maxBufferSize: int.MaxValue);
                result = await client.GetLastUpdatedateTimeAsync(request);
            }
            catch (Exception ex)
            {
                result.errorMessage = SharedClasses.ErrorMessageGenerator.GetErrorMessage(ex);
            }

            return result;
        }

        /// <summary>
        /// Asks the service to set its last-update timestamp, again with an empty request. Whatever
        /// value the service stores comes from the service side.
        /// </summary>
        internal static async Task<SetLastUpdatedateTimeResponse> SetLastUpdatedateTimeAsync()
        {
            var result = new SetLastUpdatedateTimeResponse();

            try
            {
                SetLastUpdatedateTimeRequest request = new();

                using var client = GetLiveServiceClient(timeoutSeconds: 120, maxBufferSize: int.MaxValue);
                result = await client.SetLastUpdatedateTimeAsync(request);
            }
            catch (Exception ex)
            {
                result.errorMessage = SharedClasses.ErrorMessageGenerator.GetErrorMessage(ex);
            }

            return result;
        }

        /// <summary>
        /// Overload resolution picks this method for a single string argument. It calls the
        /// stop-to-stop routes operation for id and returns its list of double pairs, using the
        /// same raw-task and continuation-close pattern.
        /// </summary>
        internal static Task<List<Tuple<double, double>>> GetStatusTsAsync(string id)
        {
            Task<List<Tuple<double, double>>> res = null;

            try
            {
                var client = GetLiveServiceClient(timeoutSeconds: 120, maxBufferSize: int.MaxValue);
                // The task is handed back as it is, so a service failure appears when the caller
                // awaits it, not in the catch below.
                res = client.GetStopToStopRoutesAsync(id);
                res.ContinueWith(_ => client.Close());
            }
            catch (Exception ex)
            {
                SharedClasses.ErrorMessageGenerator.GetErrorMessage(ex);
            }

            return res;
        }

        /// <summary>
        /// Fetches stop-to-stop route coordinates for id as a list of pair lists. The client is
        /// closed by a continuation, and null is returned only if setup throws.
        /// </summary>
        internal static Task<List<List<Tuple<double, double>>>> GetStopToStopRouteCoordinatesAsync(string id)
        {
            Task<List<List<Tuple<double, double>>>> res = null;

            try
            {
                var client = GetLiveServiceClient(timeoutSeconds: 120, maxBufferSize: int.MaxValue);
                res = client.GetStopToStopRouteCoordinatesAsync(id);
                res.ContinueWith(_ => client.Close());
            }
            catch (Exception ex)
            {
                SharedClasses.ErrorMessageGenerator.GetErrorMessage(ex);
            }

            return res;
        }

        /// <summary>
        /// Requests the best route between two points together with its details in the given
        /// language. It takes the same time and coordinate inputs as PlanBestRouteAsync, plus
        /// language.
        /// </summary>
        internal static async Task<GetBestRouteAndDetailsResponse> GetBestRouteAndDetailsAsync(TimeSpan timeSpan, LiveServiceReference.TimeParameters.TimeParameter timeParameter, double startLat, double startLon, double endLat, double endLon, string language)
        {
            var result = new GetBestRouteAndDetailsResponse();

            try
            {
                GetBestRouteAndDetailsRequest request = new()
                {
                    timeSpan = timeSpan,
                    timeParameter = timeParameter,
                    startLat = startLat,
                    startLon = startLon,
                    endLat = endLat,
                    endLon = endLon,
                    language = language
                };

                using var client = GetLiveServiceClient(timeoutSeconds: 120, maxBufferSize: int.MaxValue);
                result = await client.GetBestRouteAndDetailsAsync(request);
            }
            catch (Exception ex)
            {
                result.errorMessage = SharedClasses.ErrorMessageGenerator.GetErrorMessage(ex);
            }

            return result;
        }

        /// <summary>
        /// Sends the same time and coordinate inputs as PlanBestRouteAsync to the PathTester
        /// operation and returns its response, with errorMessage set on failure.
        /// </summary>
        internal static async Task<PathTesterResponse> PathTesterAsync(TimeSpan timeSpan, LiveServiceReference.TimeParameters.TimeParameter timeParameter, double startLat, double startLon, double endLat, double endLon)
        {
            var result = new PathTesterResponse();

            try
            {
                PathTesterRequest request = new()
                {
                    timeSpan = timeSpan,
                    timeParameter = timeParameter,
                    startLat = startLat,
                    startLon = startLon,
                    endLat = endLat,
                    endLon = endLon
                };

                using var client = GetLiveServiceClient(timeoutSeconds: 120, maxBufferSize: int.MaxValue);
                result = await client.PathTesterAsync(request);
            }
            catch (Exception ex)
            {
                result.errorMessage = SharedClasses.ErrorMessageGenerator.GetErrorMessage(ex);
            }

            return result;
        }

        /// <summary>
        /// Requests a full route plan between two points for the given time and language, using the
        /// same request-object pattern.
        /// </summary>
        internal static async Task<GetRouteFullPlanResponse> GetRouteFullPlanAsync(TimeSpan timeSpan, LiveServiceReference.TimeParameters.TimeParameter timeParameter, double startLat, double startLon, double endLat, double endLon, string language)
        {
            var result = new GetRouteFullPlanResponse();

            try
            {
                GetRouteFullPlanRequest request = new()
                {
                    timeSpan = timeSpan,
                    timeParameter = timeParameter,
                    startLat = startLat,
                    startLon = startLon,
                    endLat = endLat,
                    endLon = endLon,
                    language = language
                };

                using var client = GetLiveServiceClient(timeoutSeconds: 120, maxBufferSize: int.MaxValue);
                result = await client.GetRouteFullPlanAsync(request);
            }
            catch (Exception ex)
            {
                result.errorMessage = SharedClasses.ErrorMessageGenerator.GetErrorMessage(ex);
            }

            return result;
        }

        /// <summary>
        /// Requests the points stored between stations on a route, filtered by record id, route ids
        /// and stop ids. isStartPoint is always sent because it is a plain bool and not nullable.
        /// </summary>
        internal static async Task<GetPointsBetweenStationsOnRouteResponse> GetPointsBetweenStationsOnRouteAsync(Guid? pointsBetweenStationsOnRouteId, string routeIdGeoGps, List<string> routeIdsGeoGps, string busStopIdGeoGps, List<string> busStopIdsGeoGps, bool isStartPoint, string language)
        {
            var result = new GetPointsBetweenStationsOnRouteResponse();

            try
            {
                GetPointsBetweenStationsOnRouteRequest request = new()
                {
                    pointsBetweenStationsOnRouteId = pointsBetweenStationsOnRouteId,
                    routeIdGeoGps = routeIdGeoGps,
                    routeIdsGeoGps = routeIdsGeoGps,
                    busStopIdGeoGps = busStopIdGeoGps,
                    busStopIdsGeoGps = busStopIdsGeoGps,
                    isStartPoint = isStartPoint,
                    language = language
                };
                
                using var client = GetLiveServiceClient(timeoutSeconds: 120, maxBufferSize: int.MaxValue);
                result = await client.GetPointsBetweenStationsOnRouteAsync(request);
            }
            catch (Exception ex)
            {
                result.errorMessage = SharedClasses.ErrorMessageGenerator.GetErrorMessage(ex);
            }

            return result;
        }

        /// <summary>
        /// Synchronous despite its name: it blocks the calling thread until the service answers,
        /// then returns the list. Any failure, including one thrown while disposing the client,
        /// gives an empty list, so an error cannot be told apart from a route with no entries.
        /// </summary>
        internal static List<LiveServiceReference.StopToStopAux> StopToStopOnRouteAsync(string routeIdGeoGps, string busStopIdGeoGps)
        {
            try
            {
                using var client = GetLiveServiceClient(timeoutSeconds: 120, maxBufferSize: int.MaxValue);
                // This only starts the async operation; the client stays open until the method
                // returns, after Result has been read.
                var result = client.StopToStopOnRouteAsync(routeIdGeoGps, busStopIdGeoGps);
                // Result waits for the task. If the task faulted, Result throws an
                // AggregateException, which the general catch below also handles.
                return result.Result;                
            }
            catch (Exception ex)
            {
                // A new empty list is created on each failure, so callers can add to it without
                // affecting later calls.
                return new List<LiveServiceReference.StopToStopAux>();
            }
        }
    }
}
