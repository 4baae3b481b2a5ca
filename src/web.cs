/*
 * Builds a standings page from the current race and writes it as a file in the data folder. It
 * also picks this machine's first IPv4 address that is not loopback. The page has a three-second
 * meta refresh, so a browser only sees new standings if HTMLwriteRaceData is called again in the
 * meantime. Racers are read under a lock on RaceDB and sorted by position.
 */
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;

namespace LapCounter
{
    /// <summary>
    /// The live race page, LiveRaceData.html in the data folder, which the server hands to
    /// phones and tablets on the same network.
    /// </summary>
    public class web
    {
        /// <summary>
        /// Rebuilds the whole page on each call and overwrites the file. It reads the clock text,
        /// the race type setting, the racers, and the gap text from frmRCLapCounter.gap.
        /// </summary>
        public void HTMLwriteRaceData()
        {
            StringBuilder html = new StringBuilder();
            // The refresh of 3 makes the browser reload every three seconds. Each reload picks up
            // whatever this method last wrote.
            html.AppendLine("<html><head><meta http-equiv=\"refresh\" content=\"3\">");
            // The stylesheet link is relative, so live_data.css has to sit beside the page for the
            // browser to find it.
            html.AppendLine("<link rel=\"stylesheet\" href=\"live_data.css\"><title>Live Race Data</title></head><body>");
            html.AppendLine("<h1>" + Clock.TicksToMMSS() + "</h1><h2>" + MySettings.RaceType + "</h2>");
            html.AppendLine("<table><tr><th>Pos</th><th>Name</th><th>Laps</th><th>Last Lap</th><th>Best</th><th>Gap</th></tr>");
            // The lock keeps the list still while it is enumerated. It only excludes code that
            // locks the same RaceDB object.
            lock (RaceGlobals.myrace2.RaceDB)
            {
                // OrderBy is a stable sort, so racers with equal positions keep their RaceDB
                // order.
                foreach (Racer racer in RaceGlobals.myrace2.RaceDB.OrderBy(x => x.position))
                {
                    // Only the name is HTML-encoded. The times use "0.00", so a lap of 11m shows
                    // as 11.00, and the gap text appears as given, such as "Leader" or "-1 Lap".
                    html.AppendLine("<tr><td>" + racer.position + "</td><td>" + WebUtility.HtmlEncode(racer.Name) + "</td><td>" + racer.totalLaps
                        + "</td><td>" + racer.lapTime.ToString("0.00") + "</td><td>" + racer.bestLap.ToString("0.00")
                        + "</td><td>" + frmRCLapCounter.gap(racer) + "</td></tr>");
                }
            }
            html.AppendLine("</table></body></html>");
            // The path is joined by plain concatenation, so myDataPath must end with a directory
            // separator.
            File.WriteAllText(MyFiles.myDataPath + "LiveRaceData.html", html.ToString());
        }

        /// <summary>
        /// This machine's first IPv4 address that isn't loopback, else 127.0.0.1.
        /// </summary>
        public static string LocalIP()
        {
            // Takes addresses in adapter enumeration order without checking adapter status. The
            // InterNetwork test skips IPv6 addresses.
            IPAddress address = NetworkInterface.GetAllNetworkInterfaces()
                .SelectMany(adapter => adapter.GetIPProperties().UnicastAddresses)
                .Select(unicast => unicast.Address)
                .FirstOrDefault(ip => ip.AddressFamily == AddressFamily.InterNetwork && !IPAddress.IsLoopback(ip));
            return (address ?? IPAddress.Loopback).ToString();
        }
    }
}
