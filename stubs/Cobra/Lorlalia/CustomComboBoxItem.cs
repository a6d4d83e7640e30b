// Stand-in for the maker's helper library (Lorlalia.Util): an Id/Name item of a combo box list.
namespace Lorlalia.Util
{
    public class CustomComboBoxItem
    {
        public CustomComboBoxItem(int id, string name)
        {
            Id = id;
            Name = name;
        }

        public int Id { get; private set; }

        public string Name { get; private set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
