// Stand-in for the control-array helper ArrayControles<T> of the outside "Utilidades" library
// (served by no registry): the members the order form calls, the constructor, indexer and foreach.
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace rCalrirex.info.Utilidades
{
    /// <summary>
    /// The controls of type T named prefix_0, prefix_1, ... anywhere in the container, in index
    /// order, up to the first missing index.
    /// </summary>
    public class ArrayControles<T> : IEnumerable<T> where T : Control
    {
        private readonly List<T> controls = new List<T>();

        public ArrayControles(string prefix, Control container)
        {
            for (int i = 0; ; i++)
            {
                T found = null;
                foreach (Control c in container.Controls.Find(prefix + "_" + i, true))
                    if (c is T) { found = (T)c; break; }
                if (found == null) break;
                controls.Add(found);
            }
        }

        public T this[int index]
        {
            get { return controls[index]; }
        }

        public IEnumerator<T> GetEnumerator()
        {
            return controls.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
