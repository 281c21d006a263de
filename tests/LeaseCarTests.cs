/*
 * Checks that LeaseCar equality adds the lease terms to year and price, that a Car and a LeaseCar
 * never match in either direction, and that null options compare and hash consistently.
 */
using System.Collections.Generic;
using Xunit;

namespace ReferenceTypesEquality.Tests
{
    public class LeaseCarTests
    {
        /// <summary>
        /// Builds terms that differ only in the monthly installment, so each assertion varies one
        /// value at a time.
        /// </summary>
        private static LeaseOptions Terms(decimal monthlyInstallment)
        {
            return new LeaseOptions(1000000m, InstallmentPlan.FiveYears, monthlyInstallment);
        }

        [Fact]
        public void LeaseCars_AreEqualWhenYearPriceAndTermsMatch()
        {
            var leaseCar = new LeaseCar(2014, 2500000m, Terms(10000m));

            Assert.True(leaseCar == new LeaseCar(2014, 2500000m, Terms(10000m)));
            Assert.True(leaseCar != new LeaseCar(2014, 2500000m, Terms(20000m)));
            Assert.False(leaseCar.Equals(new LeaseCar(2016, 2500000m, Terms(10000m))));
            // Null options on one side only must give inequality rather than an exception.
            Assert.False(leaseCar == new LeaseCar(2014, 2500000m, null));
        }

        [Fact]
        public void CarAndLeaseCar_AreUnequalBothWaysRound()
        {
            var car = new Car(2014, 2500000m);
            var leaseCar = new LeaseCar(2014, 2500000m, Terms(10000m));

            // Year and price match, so only the type differs; both call orders are asserted to
            // keep equality symmetric.
            Assert.False(car.Equals(leaseCar));
            Assert.False(leaseCar.Equals(car));
            Assert.False(car == leaseCar);
            Assert.False(leaseCar == car);
        }

        [Fact]
        public void LeaseCarsWithNullOptions_AreEqualAndHashToOneKey()
        {
            var leaseCar = new LeaseCar(2014, 2500000m, null);
            var same = new LeaseCar(2014, 2500000m, null);

            Assert.True(leaseCar == same);
            Assert.Single(new HashSet<LeaseCar> { leaseCar, same });
        }
    }
}
