/*
 * Checks AppSession with xUnit. One test pins the state a new session starts from, including the
 * settings defaults it exposes. The other checks that SetData stores the caller's lists by
 * reference and restamps LastUpdate in UTC.
 */
using Obsalin.Cores;
using System;
using System.Collections.Generic;
using Xunit;

namespace Obsalin.Tests
{
    public class AppSessionTests
    {
        [Fact]
        public void NewSessionStartsFromItsDefaults()
        {
            var cfg = new AppSettings();
            var session = new AppSession("yalwa", "Yalwa US", cfg);

            Assert.Equal(10, session.TargetLimit);
            Assert.Equal(1, session.Page);
            Assert.Equal(1, session.ScrollKe);
            Assert.Empty(session.Targets);
            Assert.Empty(session.Results);
            Assert.Empty(session.Logs);
            Assert.Empty(session.ListIds);
            Assert.Empty(session.ListIdsStr);
            Assert.Equal(0, session.JmlInsert);
            Assert.Equal(0, session.JmlUpdate);
            Assert.Equal(0, session.JmlIgnored);
            Assert.Equal(DateTimeKind.Utc, session.LastUpdate.Kind);
            // The session keeps the settings object it was given, not a copy.
            Assert.Same(cfg, session.Cfg);
            Assert.Equal("", session.Cfg.Username);
            Assert.Equal(1, session.Cfg.IntervalDetailMin);
            Assert.Equal(5, session.Cfg.IntervalDetailMax);
        }

        [Fact]
        public void SetDataSharesTheListsAndRestampsTheTime()
        {
            var session = new AppSession("yalwa", "Yalwa US", new AppSettings());
            var results = new List<Lead> { new Lead(), new Lead() };
            var logs = new List<Log> { new Log() };
            var before = DateTime.UtcNow;
            // Setting MinValue first means the later >= check proves SetData wrote a fresh time,
            // not that the constructor's time survived.
            session.LastUpdate = DateTime.MinValue;

            session.SetData(results, logs);

            Assert.Same(results, session.Results);
            Assert.Same(logs, session.Logs);
            Assert.Equal(DateTimeKind.Utc, session.LastUpdate.Kind);
            Assert.True(session.LastUpdate >= before);

            // SetData accepts null for both lists and stores null as given, with no empty list put
            // in its place.
            session.SetData(null, null);
            Assert.Null(session.Results);
            Assert.Null(session.Logs);
        }
    }
}
