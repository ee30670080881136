namespace Valvilio.ImageConverter
{
    /// <summary>
    /// Gives prefix + number + suffix, the number zero-padded to digit places and counting up by
    /// one on each call, in the format AdvanceForm.GetPreviewName shows.
    /// </summary>
    public class SerialGenerator : IGenerator
    {
        private readonly string _prefix;
        private readonly string _suffix;
        private readonly int _digit;
        private int _current;

        public SerialGenerator(string prefix, string suffix, int seed, int digit)
        {
            _prefix = prefix;
            _suffix = suffix;
            _current = seed;
            _digit = digit;
        }

        public string GetNext()
        {
            // A number wider than digit places is not cut: 12345 with digit 3 stays "12345".
            return string.Format("{0}{1}{2}", _prefix, (_current++).ToString("D" + _digit), _suffix);
        }
    }
}
