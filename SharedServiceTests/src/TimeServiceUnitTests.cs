using System;
using System.Threading.Tasks;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using ValvaVan.SharedServices.Core.Services;
using ValvaVan.SharedServices.Desktop.Services;

namespace SharedServiceTests
    {

    /// <summary>
    /// Unit test for the TimeService
    /// </summary>
    [TestClass]
    public class TimeServiceUnitTests
        {

        /// <summary>
        /// Test timestamp functionion
        /// </summary>
        /// <returns>Async task whether success</returns>
        [TestMethod]
        public async Task TestToTimestampWithoutParameters()
            {
            ITimeService timeService = new TimeService();
            long timestamp = await timeService.Timestamp();

            Assert.IsNotNull(timestamp);
            // Any clock set after the 1970 epoch yields a positive count, so this holds regardless
            // of the current time.
            Assert.IsTrue(timestamp > 0);
            }


        /// <summary>
        /// Test valid timestamp computtation with initial DateTime parameter
        /// </summary>
        /// <returns>Async task whether success</returns>
        [TestMethod]
        public async Task TestToTimestampWithInitialDateTime()
            {
            ITimeService timeService = new TimeService();
            // The constructed DateTime has Kind Unspecified and no offset; the test expects the
            // epoch instant itself to map to zero.
            long timestamp = await timeService.Timestamp(new DateTime(1970, 1, 1, 0, 0, 0));

            Assert.IsNotNull(timestamp);
            Assert.IsTrue(timestamp == 0);
            }


        /// <summary>
        /// Test valid timestamp computtation with DateTime parameter
        /// </summary>
        /// <returns>Async task whether success</returns>
        [TestMethod]
        public async Task TestToTimestampWithDateTime()
            {
            ITimeService timeService = new TimeService();
            // Fifty seconds past the epoch must give 50, which pins the unit to seconds; a
            // millisecond count would give 50000.
            long timestamp = await timeService.Timestamp(new DateTime(1970, 1, 1, 0, 0, 50));

            Assert.IsNotNull(timestamp);
            Assert.IsTrue(timestamp == 50);
            }
        }
    }
