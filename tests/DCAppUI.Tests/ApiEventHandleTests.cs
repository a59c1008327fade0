/*
 * Checks how ApiEventHandle turns driver events and polled connection statuses into the group,
 * text and state the UI shows. Each event row asserts the group and text, and that the StateEvent
 * built from the same event carries that text. The polled-status test also captures Trace output
 * to check that one error-level line is written.
 */
using System;
using System.Diagnostics;
using System.IO;
using Atheros.DCWlan;
using DCAppLib;
using Xunit;

namespace DCAppUI.Tests
{
    public class ApiEventHandleTests
    {
        /// <summary>
        /// None gives empty text even with a description, while ProfileChange, AdapterRemoved and
        /// AdapterMediaDisconnected pass their description through; Associating gives Connecting
        /// but Authenticating gives Display.
        /// </summary>
        [Theory]
        [InlineData(DCEventType.Associating, null, EventGroup.Connection, "Associating", ConnectionState.Connecting)]
        [InlineData(DCEventType.Authenticating, null, EventGroup.Connection, "Authenticating", ConnectionState.Display)]
        [InlineData(DCEventType.RadioChange, null, EventGroup.Radio, "", ConnectionState.Unknown)]
        [InlineData(DCEventType.ScanFailure, null, EventGroup.AutoScan, "Auto scan failed", ConnectionState.Unknown)]
        [InlineData(DCEventType.ConnectFailure, null, EventGroup.AutoConnect, "Auto connection failed", ConnectionState.Disconnected)]
        [InlineData(DCEventType.ProfileChange, "Profile saved", EventGroup.Profile, "Profile saved", ConnectionState.Unknown)]
        [InlineData(DCEventType.AdapterRemoved, "Adapter removed", EventGroup.Adapter, "Adapter removed", ConnectionState.Unknown)]
        [InlineData(DCEventType.AdapterMediaDisconnected, "Cable out", EventGroup.Others, "Cable out", ConnectionState.Unknown)]
        [InlineData(DCEventType.None, "ignored", EventGroup.Others, "", ConnectionState.Unknown)]
        public void DriverEventGivesItsGroupTextAndState(DCEventType type, string description, EventGroup group, string text, ConnectionState state)
        {
            DCEventArgs e = new DCEventArgs { type = type, description = description };
            Assert.Equal(group, ApiEventHandle.GetEvenGroup(e));
            Assert.Equal(text, ApiEventHandle.GetEvenString(e));
            StateEvent ev = ApiEventHandle.ConnectionStateFromEvent(e);
            Assert.Equal(state, ev._state);
            Assert.Equal(text, ev._msg);
        }

        /// <summary>
        /// Lease is entry 4 of DCConnectionStatus and of the '/'-separated
        /// DcMainRes._lstrConnectionStatus, hence "Acquiring IP address"; 99 lies outside the enum
        /// and gives Unknown with empty text.
        /// </summary>
        [Theory]
        [InlineData(DCConnectionStatus.Lease, ConnectionState.Display, "Acquiring IP address")]
        [InlineData((DCConnectionStatus)99, ConnectionState.Unknown, "")]
        public void PolledStatusGivesItsStateAndNameAndIsTraced(DCConnectionStatus status, ConnectionState state, string name)
        {
            StringWriter log = new StringWriter();
            TextWriterTraceListener listener = new TextWriterTraceListener(log);
            Trace.Listeners.Add(listener);
            try
            {
                StateEvent ev = ApiEventHandle.ConnectionStatusToEven(status);
                Assert.Equal(state, ev._state);
                Assert.Equal(name, ev._msg);
            }
            finally
            {
                // Removing the listener in finally keeps it off the process-wide Trace listeners
                // for later tests, even when an assertion fails.
                Trace.Listeners.Remove(listener);
            }
            // DCTrace passes the level as the Trace category, so the line reads "TR_LVL_ERROR: "
            // and then the message; an unknown status is traced too.
            Assert.Equal("TR_LVL_ERROR: created an state change even:" + state + " " + name + Environment.NewLine, log.ToString());
        }
    }
}
