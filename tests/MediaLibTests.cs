/*
 * Checks how the media control's COM events reach .NET code. The multicaster turns each control
 * event into the AxMedia event of the same name, with an arguments object whose changes flow back
 * through ref parameters. The sink helper calls only the delegates that have been set. The event
 * provider advises one sink per added handler on a connection point, and unadvises on removal and
 * on Dispose. An in-memory connection point records the advised sinks by cookie so the tests can
 * fire them and count them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices.ComTypes;
using AxMEDIALib;
using MEDIALib;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TubeToolbox.Tests
{
    public class MediaLibTests
    {
        [Fact]
        public void ControlEventReachesAxMediaEventWithItsArguments()
        {
            var media = new AxMedia();
            var sink = new AxMediaEventMulticaster(media);
            _DMediaEvents_MouseUpEvent mouseUp = null;
            object sender = null;
            // Records the sender and arguments so the multicaster's forwarding can be checked
            // after the calls.
            media.MouseUpEvent += (s, e) => { sender = s; mouseUp = e; };
            media.Error += (s, e) =>
            {
                Assert.Equal(16, e.number);
                Assert.Equal("no sound card", e.description);
                // These writes must come back through the ref parameters of the Error call.
                e.description = "handled";
                e.cancelDisplay = true;
            };

            // The four values map to button, shift, x and y in that order.
            sink.MouseUp(1, 2, 30, 40);
            string description = "no sound card";
            bool cancelDisplay = false;
            sink.Error(16, ref description, 0, "src", "help", 0, ref cancelDisplay);

            Assert.Same(media, sender);
            Assert.Equal(new[] { 1, 2, 30, 40 }, new[] { mouseUp.button, mouseUp.shift, mouseUp.x, mouseUp.y });
            Assert.Equal("handled", description);
            Assert.True(cancelDisplay);
        }

        [Fact]
        public void SinkHelperHandsEachEventOnlyToTheDelegateItWasMadeFor()
        {
            var volumes = new List<int>();
            // Each helper has one delegate set. Events without a delegate must do nothing and must
            // not throw.
            var volumeHelper = new _DMediaEvents_SinkHelper { m_CDVolumeDelegate = v => volumes.Add(v) };
            var clickHelper = new _DMediaEvents_SinkHelper();
            int clicks = 0;
            clickHelper.m_ClickDelegate = () => clicks++;

            foreach (var helper in new[] { volumeHelper, clickHelper })
            {
                helper.CDVolume(7);
                helper.Click();
                string text = "kept";
                bool cancel = false;
                helper.Error(1, ref text, 0, null, null, 0, ref cancel);
                // With no Error delegate, the ref text stays as it was.
                Assert.Equal("kept", text);
            }

            // CDVolume reaches only volumeHelper and Click reaches only clickHelper, so each list
            // records one call.
            Assert.Equal(new[] { 7 }, volumes);
            Assert.Equal(1, clicks);
        }

        [Fact]
        public void EventProviderAdvisesOneSinkPerHandlerAndDisposeUnadvisesTheRest()
        {
            var point = new FakeConnectionPoint();
            var provider = new _DMediaEvents_EventProvider(point);
            int first = 0, second = 0;
            _DMediaEvents_FinishedEventHandler firstHandler = () => first++;
            provider.add_Finished(firstHandler);
            provider.add_Finished(() => second++);
            // Each handler has its own sink, so firing every sink runs each handler once.
            foreach (_DMediaEvents sink in point.Sinks.Values)
                sink.Finished();

            provider.remove_Finished(firstHandler);
            // Removing a handler unadvises only that handler's sink.
            Assert.Single(point.Sinks);
            provider.Dispose();

            Assert.Equal(1, first);
            Assert.Equal(1, second);
            Assert.Empty(point.Sinks);
        }

        private class FakeConnectionPoint : IConnectionPointContainer, IConnectionPoint
        {
            public readonly Dictionary<int, object> Sinks = new Dictionary<int, object>();
            /// <summary>
            /// Cookies start at 1 and increase, so every Advise gets a distinct key and
            /// Dictionary.Add never meets a duplicate.
            /// </summary>
            private int nextCookie = 1;

            public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
            {
                // Fails the test unless the provider asks for the _DMediaEvents interface.
                Assert.Equal(typeof(_DMediaEvents).GUID, riid);
                ppCP = this;
            }

            public void Advise(object pUnkSink, out int pdwCookie)
            {
                pdwCookie = nextCookie++;
                Sinks.Add(pdwCookie, pUnkSink);
            }

            public void Unadvise(int dwCookie)
            {
                Sinks.Remove(dwCookie);
            }

            /// <summary>
            /// These members are not used by the provider in these tests, and they throw if called.
            /// </summary>
            public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotSupportedException(); }
            public void GetConnectionInterface(out Guid pIID) { throw new NotSupportedException(); }
            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotSupportedException(); }
            public void EnumConnections(out IEnumConnections ppEnum) { throw new NotSupportedException(); }
        }
    }
}
