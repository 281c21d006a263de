/*
 * Pins the exact ToString text of Car, LeaseOptions and LeaseCar, including the installment plan
 * shown by its enum name.
 */
using Xunit;

namespace ReferenceTypesEquality.Tests
{
    public class TextTests
    {
        [Fact]
        public void ToString_ShowsYearPriceAndTerms()
        {
            var options = new LeaseOptions(1000000m, InstallmentPlan.FiveYears, 10000m);

            Assert.Equal("Model: 2018, Price: 100000", new Car(2018, 100000m).ToString());
            Assert.Equal("DownPayment: 1000000, InstallmentPlan: FiveYears, MonthlyInstallment: 10000", options.ToString());
            // The expected LeaseCar text is Car's text followed by the options' own ToString.
            Assert.Equal("Model: 2014, Price: 2500000, Lease Options: " + options, new LeaseCar(2014, 2500000m, options).ToString());
        }
    }
}
