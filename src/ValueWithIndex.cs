using System.Collections.Generic;

namespace Evritra.PowerManager.PWMUICtl
{
    /// <summary>
    /// Choices of a setting, each an index and a caption, kept in the order they were added.
    /// </summary>
    public class ValueWithIndex
    {
        private List<uint> indexes = new List<uint>();
        private List<string> captions = new List<string>();

        public void Add(uint index, string caption)
        {
            indexes.Add(index);
            captions.Add(caption);
        }

        public int Count
        {
            get { return indexes.Count; }
        }

        public uint GetIndex(int position)
        {
            return indexes[position];
        }

        public string GetCaption(int position)
        {
            return captions[position];
        }
    }
}
