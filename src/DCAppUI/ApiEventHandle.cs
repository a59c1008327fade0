/*
 * Translates wireless driver events and connection status values into what the UI shows.
 * GetEvenGroup sorts an event into a UI group and GetEvenString turns it into display text.
 * ConnectionStateFromEvent and ConnectionStatusToEven both build a StateEvent pairing a
 * ConnectionState with a message. The first takes its message from GetEvenString; the second takes
 * it from GetConnectStatusName, which reads a slash-separated resource string. All methods are
 * static and keep no state, so they can be called in any order.
 */
using System;

using System.Windows.Forms;

using Atheros.DCWlan;

using DCAppLib;

namespace DCAppUI
{
    /// <summary>
    /// 类说明:事件处理辅助类。
    /// </summary>
    public class ApiEventHandle
    {
        /// <summary>
        /// Example: a Connected event returns Connection, ScanFailure returns AutoScan, and
        /// AdapterRemoved returns Adapter.
        /// </summary>
        public static EventGroup GetEvenGroup(DCEventArgs e)
        {
            // Any type not matched below, and every type explicitly mapped to Others, yields this
            // value.
            EventGroup eventGroup = EventGroup.Others; //other event

            switch (e.type)
            {
                case Atheros.DCWlan.DCEventType.None:
                    eventGroup = EventGroup.Others;
                    break;

                case Atheros.DCWlan.DCEventType.InfJoin:
                    eventGroup = EventGroup.Others;
                    break;

                case Atheros.DCWlan.DCEventType.InfLeft:
                    eventGroup = EventGroup.Others;
                    break;

                // The association, authentication, connect and disconnect steps are all reported
                // under Connection.
                case Atheros.DCWlan.DCEventType.Associating:
                    eventGroup = EventGroup.Connection;
                    break;

                case Atheros.DCWlan.DCEventType.Associated:
                    eventGroup = EventGroup.Connection;
                    break;
                case Atheros.DCWlan.DCEventType.Authenticating:
                    eventGroup = EventGroup.Connection;
                    break;

                case Atheros.DCWlan.DCEventType.Connected:
                    eventGroup = EventGroup.Connection;
                    break;

                case Atheros.DCWlan.DCEventType.Disconnecting:
                    eventGroup = EventGroup.Connection;
                    break;

                case Atheros.DCWlan.DCEventType.Disconnected:
                    eventGroup = EventGroup.Connection;
                    break;

                case Atheros.DCWlan.DCEventType.RadioChange:
                    eventGroup = EventGroup.Radio;
                    break;

                // Errors are not given a group of their own and fall under Others.
                case Atheros.DCWlan.DCEventType.Error:
                    eventGroup = EventGroup.Others; 
                    break;


                // Scan results go to AutoScan, while the three Connect* events below go to
                // AutoConnect.
                case Atheros.DCWlan.DCEventType.ScanComplete:
                    eventGroup = EventGroup.AutoScan; 
                    break;
                case Atheros.DCWlan.DCEventType.ScanFailure:
                    eventGroup = EventGroup.AutoScan;
                    break;
                case Atheros.DCWlan.DCEventType.ConnectStart:
                    eventGroup = EventGroup.AutoConnect;
                    break;
                case Atheros.DCWlan.DCEventType.ConnectComplete:
                    eventGroup = EventGroup.AutoConnect;
                    break;
                case Atheros.DCWlan.DCEventType.ConnectFailure:
                    eventGroup = EventGroup.AutoConnect;
                    break;

                case Atheros.DCWlan.DCEventType.ProfileChange:
                    eventGroup = EventGroup.Profile;
                    break;
                case Atheros.DCWlan.DCEventType.Report:
                    eventGroup = EventGroup.Others;
                    break;
                case Atheros.DCWlan.DCEventType.AuthenticateSuccess:
                    eventGroup = EventGroup.Others;
                    break;
                case Atheros.DCWlan.DCEventType.AuthenticateFiled:
                    eventGroup = EventGroup.Others;
                    break;
                case Atheros.DCWlan.DCEventType.ScanForROM:
                    eventGroup = EventGroup.Others;
                    break;
                case Atheros.DCWlan.DCEventType.AdapterInserted:
                    eventGroup = EventGroup.Adapter;
                    break;
                case Atheros.DCWlan.DCEventType.AdapterRemoved:
                    eventGroup = EventGroup.Adapter;
                    break;
                case Atheros.DCWlan.DCEventType.AdapterFunctionInsereted:
                    eventGroup = EventGroup.Adapter;
                    break;
                case Atheros.DCWlan.DCEventType.AdapterFunctionRemoved:
                    eventGroup = EventGroup.Adapter;
                    break;
                // Unlike the four adapter events above, a media disconnect is grouped as Others
                // rather than Adapter.
                case Atheros.DCWlan.DCEventType.AdapterMediaDisconnected:
                    eventGroup = EventGroup.Others;
                    break;
                default:
                    eventGroup = EventGroup.Others;
                    break;

            }

            return eventGroup;
        }


        /// <summary>
        /// Connection and auto scan/connect events get fixed English text. Radio, error, profile,
        /// report, authentication-result, ROM-scan and adapter events pass the event's own
        /// description through. Example: a RadioChange event whose description is "Radio off"
        /// returns "Radio off".
        /// </summary>
        public static string GetEvenString(DCEventArgs e)
        {
            // Read once up front; only the pass-through cases below use it.
            string strEvenText = e.description;

            // Stays empty for None and for any type not listed.
            string strRetEvenString = "";

            switch (e.type)
            {
                case Atheros.DCWlan.DCEventType.None:
                    strRetEvenString = "";
                    break;

                case Atheros.DCWlan.DCEventType.InfJoin:
                    strRetEvenString = "One device joined";
                    break;

                case Atheros.DCWlan.DCEventType.InfLeft:
                    strRetEvenString = "One device left";
                    break;

                case Atheros.DCWlan.DCEventType.Associating:
                    strRetEvenString = "Associating";
                    break;

                case Atheros.DCWlan.DCEventType.Associated:
                    strRetEvenString = "Associated";
                    break;
                case Atheros.DCWlan.DCEventType.Authenticating:
                    strRetEvenString = "Authenticating";
                    break;

                case Atheros.DCWlan.DCEventType.Connected:
                    strRetEvenString = "Connected";
                    break;

                case Atheros.DCWlan.DCEventType.Disconnecting:
                    strRetEvenString = "Disconnecting from network";
                    break;

                case Atheros.DCWlan.DCEventType.Disconnected:
                    strRetEvenString = "Disconnected from network";
                    break;

                // Concatenating with "" gives an empty string when the description is null, so
                // this method never returns null.
                case Atheros.DCWlan.DCEventType.RadioChange:
                    strRetEvenString = "" + strEvenText; //from the event text.
                    break;

                case Atheros.DCWlan.DCEventType.Error:
                    strRetEvenString = "" + strEvenText;  
                    break;

                case Atheros.DCWlan.DCEventType.ScanComplete:
                    strRetEvenString = "Auto scan complete";
                    break;
                case Atheros.DCWlan.DCEventType.ScanFailure:
                    strRetEvenString = "Auto scan failed";
                    break;
                case Atheros.DCWlan.DCEventType.ConnectStart:
                    strRetEvenString = "Auto connection started ";
                    break;
                case Atheros.DCWlan.DCEventType.ConnectComplete:
                    strRetEvenString = "Auto connection complete";
                    break;
                case Atheros.DCWlan.DCEventType.ConnectFailure:
                    strRetEvenString = "Auto connection failed";
                    break;

                case Atheros.DCWlan.DCEventType.ProfileChange:
                    strRetEvenString = "" + strEvenText;
                    break;
                case Atheros.DCWlan.DCEventType.Report:
                    strRetEvenString = "" + strEvenText;
                    break;
                case Atheros.DCWlan.DCEventType.AuthenticateSuccess:
                    strRetEvenString = "" + strEvenText;
                    break;
                case Atheros.DCWlan.DCEventType.AuthenticateFiled:
                    strRetEvenString = "" + strEvenText;
                    break;
                case Atheros.DCWlan.DCEventType.ScanForROM:
                    strRetEvenString = "" + strEvenText;
                    break;
                case Atheros.DCWlan.DCEventType.AdapterInserted:
                    strRetEvenString = "" + strEvenText;
                    break;
                case Atheros.DCWlan.DCEventType.AdapterRemoved:
                    strRetEvenString = "" + strEvenText;
                    break;
                case Atheros.DCWlan.DCEventType.AdapterFunctionInsereted:
                    strRetEvenString = "" + strEvenText;
                    break;
                case Atheros.DCWlan.DCEventType.AdapterFunctionRemoved:
                    strRetEvenString = "" + strEvenText;
                    break;
                case Atheros.DCWlan.DCEventType.AdapterMediaDisconnected:
                    strRetEvenString = "" + strEvenText;
                    break;
                default:
                    strRetEvenString = "";
                    break;

            }


            return strRetEvenString;
        }

        /// <summary>
        /// Maps an event to a ConnectionState and attaches the same text GetEvenString would
        /// produce.
        /// </summary>
        public static StateEvent ConnectionStateFromEvent(DCEventArgs e)
        {
            // Events not in the switch keep Unknown. For example, RadioChange or AdapterInserted
            // gives Unknown with the description as the message.
            ConnectionState csStatus = ConnectionState.Unknown;
            switch (e.type)
            {
                case DCEventType.Associating:
                    csStatus = ConnectionState.Connecting;
                    break;
                case DCEventType.Associated:
                    csStatus = ConnectionState.Connecting;
                    break;
                // Authenticating maps to Display, not Connecting, unlike the two association steps
                // above it.
                case DCEventType.Authenticating:
                    csStatus = ConnectionState.Display;

                    break;
                case DCEventType.Connected:
                    csStatus = ConnectionState.Connected;
                    break;
                case DCEventType.Disconnecting:
                    csStatus = ConnectionState.Disconnecting;
                    break;
                case DCEventType.Disconnected:
                    csStatus = ConnectionState.Disconnected;
                    break;
                case DCEventType.ScanComplete:
                    csStatus = ConnectionState.Unknown;
                    break;
                case DCEventType.ScanFailure:
                    csStatus = ConnectionState.Unknown;
                    break;
                case DCEventType.ConnectStart:
                    csStatus = ConnectionState.Connecting;
                    break;
                // A completed auto connection reports Unknown, while a failed one reports
                // Disconnected.
                case DCEventType.ConnectComplete:
                    csStatus = ConnectionState.Unknown;
                    break;
                case DCEventType.ConnectFailure:
                    csStatus = ConnectionState.Disconnected;
                    break;
                default:
                    break;
            }

            StateEvent stateEvent = new StateEvent();
            stateEvent._msg = GetEvenString(e);
            stateEvent._state = csStatus;
            return stateEvent;

        }

        /// <summary>
        /// Splits the resource string on '/' and uses the enum's integer value as the index.
        /// Example: for "A/B/C", a status with value 1 returns "B". Any value of 3 or more returns
        /// "".
        /// </summary>
        public static string GetConnectStatusName(DCConnectionStatus status)
        {
            string[] statusNames = DcMainRes._lstrConnectionStatus.Split(new char[] { '/' });
            if ((int)status >= statusNames.Length)
                return "";
            else
                return statusNames[(int)status];

        }


        /// <summary>
        /// Maps a polled connection status to a ConnectionState. Invalid and unlisted values give
        /// Unknown, Associated and Authenticated both give Connecting, Lease gives Display and
        /// InfConnection gives Connected.
        /// </summary>
        public static StateEvent ConnectionStatusToEven(DCConnectionStatus status)
        {
            StateEvent ev = new StateEvent();
            switch (status)
            {
                case DCConnectionStatus.Invalid:
                    ev._state = ConnectionState.Unknown;
                    break;
                case DCConnectionStatus.Disconnected:
                    ev._state = ConnectionState.Disconnected;
                    break;
                case DCConnectionStatus.Associated:
                    ev._state = ConnectionState.Connecting;
                    break;
                case DCConnectionStatus.Authenticated:
                    ev._state = ConnectionState.Connecting;
                    break;
                case DCConnectionStatus.Lease:
                    ev._state = ConnectionState.Display;
                    break;
                case DCConnectionStatus.InfConnection:
                    ev._state = ConnectionState.Connected;
                    break;
                default:
                    ev._state = ConnectionState.Unknown;
                    break;
            }

            // The message comes from the resource string, not from GetEvenString, so its wording
            // can differ from the event path's for the same state.
            ev._msg = GetConnectStatusName(status);

            // Every conversion is traced at the error level with the resulting state and message.
            DCTrace.TRACE(TR_LVL.TR_LVL_ERROR, "created an state change even:" + ev._state + " " + ev._msg);
            return ev;


        }

        
 
    }

}
