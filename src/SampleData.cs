/*
 * Holds one node of a tree: a directory, whose ChildElements hold nested nodes, or a sample with a
 * file path, caption, optional details text and image. Callers create an empty node and fill it
 * through the setters, so every value can be replaced at any time. ToolTip derives a short hint
 * from the details, and GetChildItems picks the direct children of one kind, for example only the
 * samples inside a directory.
 */
using System.Collections.Generic;
using System.Drawing;

namespace Net.PelbeVio.SoundBoard
{
    public class SampleData
    {
        private DataType dataType;

        private string name;

        private string details;

        private string path;

        private List<SampleData> childElements;

        private Image image;

        /// <summary>
        /// Strings start empty rather than null, so Trim and IndexOf on Details and ToolTip work on
        /// an untouched node; the type stays undefined until a caller sets it.
        /// </summary>
        public SampleData()
        {
            this.dataType = SoundBoard.DataType.undefined;
            this.name = string.Empty;
            this.details = string.Empty;
            this.path = string.Empty;
            this.childElements = new List<SampleData>();
            this.image = null;
        }

        public DataType DataType
        {
            get
            {
                return this.dataType;
            }
            set
            {
                this.dataType = value;
            }
        }

        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }

        public string Details
        {
            get
            {
                return this.details;
            }
            set
            {
                this.details = value;
            }
        }

        public string Path
        {
            get
            {
                return this.path;
            }
            set
            {
                this.path = value;
            }
        }

        public List<SampleData> ChildElements
        {
            get
            {
                return this.childElements;
            }
            set
            {
                this.childElements = value;
            }
        }

        public Image Image
        {
            get
            {
                return this.image;
            }
            set
            {
                this.image = value;
            }
        }

        public string ToolTip
        {
            get
            {
                // With details "Horn\r\nLong text", the first newline is at 5, so the hint is
                // "Horn" once the trailing carriage return is stripped.
                if (this.details.IndexOf('\n') > 0)
                {
                    return this.details.Substring(0, details.IndexOf('\n')).Replace("\n", "").Replace("\r", "");
                }
                else
                {
                    if (this.details.Trim() == string.Empty)
                    {
                        // Without any details text, the caption serves as the hint.
                        return this.Name;
                    }
                    else
                    {
                        return this.details;
                    }
                }
            }
        }

        /// <summary>
        /// Looks only one level down and returns a new list in the original order, so changing it
        /// leaves ChildElements as it was.
        /// </summary>
        public List<SampleData> GetChildItems(DataType dataType)
        {
            List<SampleData> result = new List<SampleData>();
            foreach (SampleData element in childElements)
            {
                if (element.dataType == dataType)
                {
                    result.Add(element);
                }
            }
            return result;
        }
    }
}
