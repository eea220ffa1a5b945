/*
 * Checks that SelectBoxItemArrayList stores name and value pairs in order, searches them in either
 * direction, handles misses and duplicates, and shares its backing ArrayList with callers.
 */
using System.Collections;
using System.Linq;
using POKEMON_BW2;
using Xunit;

public class SelectBoxItemArrayListTests
{
    static SelectBoxItemArrayList Fill()
    {
        var items = new SelectBoxItemArrayList();
        items.Add("Red", 1);
        items.Add("Blue", 2);
        return items;
    }

    [Fact]
    public void AddKeepsItemsInOrder()
    {
        var items = Fill();

        Assert.Equal(2, items.Count);
        Assert.Equal(new[] { ("Red", 1), ("Blue", 2) },
            items.GetArrayList().Cast<SelectBoxItem>().Select(item => (item.Name, item.Value)));
    }

    [Fact]
    public void SearchesByNameAndByValue()
    {
        var items = Fill();

        Assert.Equal(2, items.SearchByName("Blue"));
        Assert.Equal("Red", items.SearchByValue(1));
    }

    [Fact]
    public void SetArrayListReplacesTheItems()
    {
        var items = Fill();
        // SetArrayList replaces the list outright, so Red and Blue are gone and a search for Red
        // misses.
        items.SetArrayList(new ArrayList { new SelectBoxItem("Green", 7) });

        Assert.Equal(1, items.Count);
        Assert.Equal(7, items.SearchByName("Green"));
        Assert.Equal("Green", items.SearchByValue(7));
        Assert.Equal(-1, items.SearchByName("Red"));
    }

    [Fact]
    public void MissesGiveMinusOneOrEmptyAndFirstDuplicateWins()
    {
        var items = Fill();
        items.Add("Red", 3);

        // Name matching is case-sensitive, a miss gives -1 for names and an empty string for
        // values, and of two Red items the first one added, with value 1, wins.
        Assert.Equal(-1, items.SearchByName("red"));
        Assert.Equal("", items.SearchByValue(9));
        Assert.Equal(1, items.SearchByName("Red"));
    }

    [Fact]
    public void ListIsSharedNotCopied()
    {
        var items = Fill();
        // Items added to the list returned by GetArrayList, or to a list after it is passed to
        // SetArrayList, are found by the searches, so neither call copies the list.
        items.GetArrayList().Add(new SelectBoxItem("Green", 3));
        var list = new ArrayList();
        var other = new SelectBoxItemArrayList();
        other.SetArrayList(list);
        list.Add(new SelectBoxItem("Black", 4));

        Assert.Equal(3, items.SearchByName("Green"));
        Assert.Equal(1, other.Count);
        Assert.Equal("Black", other.SearchByValue(4));
    }
}
