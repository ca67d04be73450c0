/*
 * Checks that KiesDragAdornerData raises PropertyChanged only when a property gets a different
 * value, and that a null Image reads back as a one-byte placeholder.
 */
using System.Collections.Generic;
using Xunit;

namespace GongSolutions.Wpf.DragDrop.Tests
{
    public class KiesDragAdornerDataTests
    {
        [Fact]
        public void RaisesPropertyChangedOnlyForANewValueAndKeepsNullImageAsPlaceholder()
        {
            var data = new KiesDragAdornerData();
            var names = new List<string>();
            data.PropertyChanged += (sender, e) => names.Add(e.PropertyName);

            data.Count = 3;
            data.Count = 3;
            data.Title = "Photos";
            data.Title = "Photos";
            data.Image = new byte[] { 1, 2, 3 };
            // Null differs from the previous array, so it raises the second "Image" entry.
            data.Image = null;

            Assert.Equal(new[] { "Count", "Title", "Image", "Image" }, names);
            Assert.Equal(new byte[1], data.Image);
        }
    }
}
