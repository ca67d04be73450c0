/*
 * Gathers what a drag preview shows into a bindable object: an image, a title, an item count, a
 * can-drop flag and an icon option. GetData builds a fresh instance for each call and reads each
 * format only when it is present. Absent formats keep the defaults: a null image, an empty title,
 * zero count, droppable and no icon. Each setter raises PropertyChanged only when the value
 * changes.
 */
using System.Collections;
using System.ComponentModel;
using System.Windows;

namespace GongSolutions.Wpf.DragDrop
{
    public enum DragIconOption
    {
        None,
        Warning
    }

    /// <summary>
    /// These are format names under which a drag source stores extra data; GetData looks up Title.
    /// </summary>
    public static class KiesDragDataFormats
    {
        public const string Title = "Title";
        public const string ContentsType = "ContentsType";
    }

    class KiesDragAdornerData : INotifyPropertyChanged
    {
        byte[] _Image = null;
        int _Count = 0;
        bool _IsCanDrop = true;
        string _Title = string.Empty;
        DragIconOption _IconOption = DragIconOption.None;

        public byte[] Image
        {
            get { return _Image; }
            set
            {
                // The comparison is by reference, so assigning a different array with identical
                // bytes still raises PropertyChanged.
                if (_Image != value)
                {
                    if (value != null)
                    {
                        _Image = value;
                    }
                    else
                    {
                        // Assigning null over an existing image stores a one-byte array instead.
                        // While the field is still null, assigning null fails the check above and
                        // changes nothing.
                        _Image = new byte[1];
                    }
                    OnPropertyChanged(nameof(Image));
                }
            }
        }

        public int Count
        {
            get
            {
                return _Count;
            }
            set
            {
                if (_Count != value)
                {
                    _Count = value;
                    OnPropertyChanged(nameof(Count));
                }
            }
        }

        public bool IsCanDrop
        {
            get
            {
                return _IsCanDrop;
            }
            set
            {
                if (_IsCanDrop != value)
                {
                    _IsCanDrop = value;
                    OnPropertyChanged(nameof(IsCanDrop));
                }
            }
        }

        public string Title
        {
            get
            {
                return _Title;
            }
            set
            {
                if (_Title != value)
                {
                    _Title = value;
                    OnPropertyChanged(nameof(Title));
                }
            }
        }

        public DragIconOption IconOption
        {
            get
            {
                return _IconOption;
            }
            set
            {
                if (_IconOption != value)
                {
                    _IconOption = value;
                    OnPropertyChanged(nameof(IconOption));
                }
            }
        }


        public static KiesDragAdornerData GetData(DataObject obj)
        {
            var result = new KiesDragAdornerData();
            if (obj != null)
            {
                var hasImage = obj.GetDataPresent(DataFormats.Bitmap);
                if (hasImage)
                {
                    // A bitmap not held as a byte array yields null here, which leaves the fresh
                    // instance's image null.
                    result.Image = obj.GetData(DataFormats.Bitmap) as byte[];
                }

                var hasTitle = obj.GetDataPresent(KiesDragDataFormats.Title);
                if (hasTitle)
                {
                    // A title that is not a string also yields null, and that null replaces the
                    // empty-string default.
                    result.Title = obj.GetData(KiesDragDataFormats.Title) as string;
                }

                // A file drop list takes precedence: its file count is used, and the IList formats
                // are not consulted.
                var hasFile = obj.ContainsFileDropList();
                if (hasFile)
                {
                    var file = obj.GetFileDropList();
                    if (file != null)
                    {
                        result.Count = file.Count;
                    }
                }
                else
                {
                    if (obj.GetDataPresent(typeof(IList)))
                    {
                        var items = obj.GetData(typeof(IList)) as IList;
                        if (items != null) result.Count = items.Count;
                    }
                    // This check runs after the IList format, so when both are present the
                    // "Unlinked" count wins. For example, 3 listed items and 5 unlinked items give
                    // a Count of 5.
                    if (obj.GetDataPresent("Unlinked"))
                    {
                        var unlinked = obj.GetData("Unlinked") as IList;
                        if (unlinked != null)
                        {
                            result.Count = unlinked.Count;
                        }
                    }
                }
            }
            return result;
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The method is public, so any caller can raise a change notification for a chosen
        /// property name.
        /// </summary>
        public void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
