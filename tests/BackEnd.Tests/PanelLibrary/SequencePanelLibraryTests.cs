using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>
    /// 036 SequencePanelLibrary: the panel controls' item collections.
    /// </summary>
    public class SequencePanelLibraryTests
    {
        [Fact]
        public void KeywordSearchKeepsTheChosenItemAndSharesLaterChoices()
        {
            var list = new SelectionCollection();
            list.Add(new Selection("1", "Tokyo A"));
            list.Add(new Selection("2", "Tokyo B"));
            list.Add(new Selection("3", "Osaka"));
            list["2"].Selected = true;

            SelectionCollection found = list.GetSelectionByKeyword("Tokyo");
            Assert.Equal(2, found.Count);
            Assert.Equal("2", list.GetSelectedItem().ID);
            Assert.Equal("2", found.GetSelectedItem().ID);

            // a choice made in the search result is the list's choice too
            found["1"].Selected = true;
            Assert.Equal("1", list.GetSelectedItem().ID);
            Assert.False(found["2"].Selected);
        }
    }
}
