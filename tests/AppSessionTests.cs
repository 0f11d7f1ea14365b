/*
 * The state of a collecting run: SetData swaps in the result and log lists.
 */
using System;
using System.Collections.Generic;
using Obsalin;
using Xunit;

namespace Tests
{
    public class AppSessionTests
    {
        [Fact]
        public void SetDataReplacesBothListsAndStampsLastUpdate()
        {
            AppSession session = new AppSession("code", "name", new AppSettings());
            session.Results.Add(new Lead());
            // LastUpdate is set to MinValue first, so the range check below can pass only if
            // SetData stamps it.
            session.LastUpdate = DateTime.MinValue;
            List<Lead> results = new List<Lead>();
            List<Log> logs = new List<Log> { new Log() };
            DateTime before = DateTime.UtcNow;

            session.SetData(results, logs);

            // Assert.Same means SetData keeps the given lists themselves, not copies, so the Lead
            // added earlier is no longer in Results.
            Assert.Same(results, session.Results);
            Assert.Same(logs, session.Logs);
            // before is a UTC reading taken ahead of the call, so LastUpdate is expected in UTC
            // between the two readings.
            Assert.InRange(session.LastUpdate, before, DateTime.UtcNow);
        }
    }
}
