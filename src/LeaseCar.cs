/*
 * Adds lease options to car equality, so a LeaseCar matches another only when the base check
 * passes and both Options are equal under the LeaseOptions operator, where two null Options count
 * as equal. The hash folds in Options, or 0 when Options is null.
 */
using System;

namespace ReferenceTypesEquality
{
    public class LeaseCar : Car
    {
        public LeaseOptions Options { get; set; }

        public LeaseCar(int makeYear, decimal price, LeaseOptions options) : base(makeYear, price)
        {
            this.Options = options;
        }

        public override string ToString()
        {
            return $"Model: {this.MakeYear}, Price: {this.Price}, Lease Options: {this.Options}";
        }

        public override bool Equals(object obj)
        {
            if (!base.Equals(obj)) return false;

            // The base check has already confirmed that obj has this exact type, so this cast
            // cannot fail.
            var other = (LeaseCar)obj;

            return this.Options == other.Options;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode() ^ (this.Options?.GetHashCode() ?? 0);
        }

        public static bool operator ==(LeaseCar carA, LeaseCar carB)
        {
            return Equals(carA, carB);
        }

        public static bool operator !=(LeaseCar carA, LeaseCar carB)
        {
            return !Equals(carA, carB);
        }
    }
}
