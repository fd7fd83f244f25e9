/*
 * Reads the device's last known position through the MAUI geolocation API and returns it as a
 * latitude/longitude pair, falling back to (0, 0) on failure. A static flag marks when a lookup is
 * running, so CancelRequest can only cancel during a lookup.
 */
using Microsoft.Maui.Devices.Sensors;

namespace GarneLix.Utilities
{
    /// <summary>
    /// Represents and managges Geolocation controls.
    /// </summary>
    public class Geoloc
    {
        /**************************************************************************************************/

        private static CancellationTokenSource? _cancelTokenSource;

        /// <summary>
        /// True only between the start of GetCurrentLocation and its finally block.
        /// </summary>
        private static bool _isCheckingLocation;

        /**************************************************************************************************/
        public static async Task <(double lat, double lng)> GetCurrentLocation()
        {
            try
            {
                _isCheckingLocation = true;

                var location = await Geolocation.Default.GetLastKnownLocationAsync();
               
                // If this line or the lookup throws, the exception is swallowed and the method
                // returns (0, 0).
                return (location.Latitude, location.Longitude);
            }
            catch (Exception)
            {
            }
            finally
            {
                _isCheckingLocation = false;
            }

            // Callers cannot tell this from a real position at latitude 0, longitude 0.
            return (0, 0);
        }

        /**************************************************************************************************/

        public void CancelRequest()
        {
            // Cancels only while a lookup is flagged as running and the token source exists and
            // has not been cancelled already.
            if (_isCheckingLocation && _cancelTokenSource is { IsCancellationRequested: false })
            {
                _cancelTokenSource.Cancel();
            }
        }

    }


    
}
