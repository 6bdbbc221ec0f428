/*
 * Lists every concrete SettingItem subclass in the library's assembly, sorted by type name,
 * creates each one and prints its capability and export flags. Items that offer choices also print
 * their AC and DC choice lists, and items that hold a range print their value and bounds.
 */
using System;
using System.Linq;
using Evritra.PowerManager.PWMUICtl;

// Prints, for the machine that EVRITRA_MACHINE describes, every plan setting item of the library:
// whether it is capable, whether it may be exported, and its choices or its range.
class Program
{
    static void Main()
    {
        // IsSubclassOf also matches indirect subclasses, and abstract types are skipped because
        // Activator cannot create them.
        var items = typeof(SettingItem).Assembly.GetTypes()
            .Where(t => t.IsSubclassOf(typeof(SettingItem)) && !t.IsAbstract)
            .OrderBy(t => t.Name);
        foreach (Type type in items)
        {
            // Activator.CreateInstance needs a public parameterless constructor and throws
            // MissingMethodException for a type that lacks one.
            var item = (SettingItem)Activator.CreateInstance(type);
            Console.WriteLine("{0}: capable {1}, export {2}", type.Name, item.IsCapable(), item.CanShowExport());
            var indexItem = item as ValueWithIndexItem;
            if (indexItem != null)
            {
                Console.WriteLine("  AC: {0}", Describe(indexItem.GetSettableValueAC()));
                Console.WriteLine("  DC: {0}", Describe(indexItem.GetSettableValueDC()));
            }
            var rangeItem = item as ValueWithRangeItem;
            if (rangeItem != null)
            {
                ValueWithRange range = rangeItem.GetSettableValue();
                // A null range prints "none" instead of dereferencing it.
                Console.WriteLine("  range: {0}", range == null ? "none" :
                    String.Format("{0} in {1}-{2}", range.Value, range.Minimum, range.Maximum));
            }
        }
    }

    /// <summary>
    /// Joins "index=caption" for positions 0 to Count-1, so the choices (0,"Low") and (1,"High")
    /// give "0=Low, 1=High". An empty list gives an empty string, and null gives "none".
    /// </summary>
    static string Describe(ValueWithIndex value)
    {
        if (value == null)
        {
            return "none";
        }
        return String.Join(", ", Enumerable.Range(0, value.Count)
            .Select(i => String.Format("{0}={1}", value.GetIndex(i), value.GetCaption(i))));
    }
}
