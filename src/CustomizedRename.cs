/*
 * Names each output file with the generator's next value and ignores the source path, so each call
 * asks the generator for another name.
 */
namespace Valvilio.ImageConverter
{
    public class CustomizedRename : BaseRename, IRename
    {
        public IGenerator Generator { get; private set; }
        public CustomizedRename(IGenerator generator)
        {
            Generator = generator;
        }
        protected override string GetFileName(string path)
        {
            return Generator.GetNext();
        }
    }
}
