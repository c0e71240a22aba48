// Stand-in for the extended item data framework: an item's data and the base of its saved components.
namespace ExtendedItemDataFramework
{
    public class ExtendedItemData { }

    public abstract class BaseExtendedItemComponent(string typeName, ExtendedItemData parent)
    {
        // The framework saves TypeName beside the data, to make the component again on load.
        public readonly string TypeName = typeName;
        public readonly ExtendedItemData ItemData = parent;
        public abstract string Serialize();
        public abstract void Deserialize(string data);
        public abstract BaseExtendedItemComponent Clone();
    }
}
