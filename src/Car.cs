/*
 * Gives cars value equality, so two cars are equal when their runtime type, make year and price
 * all match. Both operators go through object.Equals, which settles nulls and identical references
 * before it calls the override.
 */
namespace ReferenceTypesEquality
{
    public class Car
    {
        public int MakeYear { get; private set; }
        public decimal Price { get; private set; }

        public Car(int makeYear, decimal price)
        {
            this.MakeYear = makeYear;
            this.Price = price;
        }

        public override string ToString()
        {
            return $"Model: {this.MakeYear}, Price: {this.Price}";
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(obj, null)) return false;
            if (ReferenceEquals(obj, this)) return true;
            // Requiring the exact runtime type keeps a Car from equaling a LeaseCar with the same
            // year and price, which keeps equality symmetric in both directions.
            if (obj.GetType() != this.GetType()) return false;

            var other = obj as Car;

            return this.MakeYear == other.MakeYear
                && this.Price == other.Price;
        }

        public override int GetHashCode()
        {
            return this.MakeYear.GetHashCode() ^ this.Price.GetHashCode();
        }

        public static bool operator ==(Car carA, Car carB)
        {
            return Equals(carA, carB);
        }

        public static bool operator !=(Car carA, Car carB)
        {
            return !Equals(carA, carB);
        }
    }
}
