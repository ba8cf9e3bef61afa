using ScadaApplication.DrawingItems;
using ScadaApplication.Instruments;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Xml.Serialization;

namespace ScadaApplication
{
    /// <summary>
    /// Holds one saved screen layout: sizes, background image, computers, item settings, drawings
    /// and operations.
    /// </summary>
    public class ScadaSerializable
    {
        Size windowSize;
        float aspectRatio;
        String backgroundImage;
        Size imageInitSize;
        Size initSize;
        Point imageInitLocation;
        float itemRelativeSize;
        List<Computer> computers;
        List<ScadaItemSettings> scadaItemSettingsList;
        List<DrawingItem> drawingItems;
        List<Operation> operations;

        public ScadaSerializable()
        {
        }

        public Size WindowSize
        {
            get
            {
                return windowSize;
            }

            set
            {
                windowSize = value;
            }
        }
        public float AspectRatio
        {
            get
            {
                return aspectRatio;
            }

            set
            {
                aspectRatio = value;
            }
        }

        public string BackgroundImage
        {
            get
            {
                return backgroundImage;
            }

            set
            {
                backgroundImage = value;
            }
        }

        public Size ImageInitSize
        {
            get
            {
                return imageInitSize;
            }

            set
            {
                imageInitSize = value;
            }
        }
        public Size InitSize
        {
            get
            {
                return initSize;
            }

            set
            {
                initSize = value;
            }
        }
        public Point ImageInitLocation
        {
            get
            {
                return imageInitLocation;
            }

            set
            {
                imageInitLocation = value;
            }
        }

        public float ItemRelativeSize
        {
            get
            {
                return itemRelativeSize;
            }

            set
            {
                itemRelativeSize = value;
            }
        }

        public List<Computer> Computers
        {
            get
            {
                return computers;
            }

            set
            {
                computers = value;
            }
        }

        public List<ScadaItemSettings> ScadaItemSettingsList
        {
            get
            {
                return scadaItemSettingsList;
            }

            set
            {
                scadaItemSettingsList = value;
            }
        }

        /// <summary>
        /// Replaces scadaItemSettingsList with one entry per item, in the order of items; an empty
        /// items list gives an empty settings list.
        /// </summary>
        public void BuidScadaItemSettingsList(List<ScadaItem> items)
        {
            scadaItemSettingsList = new List<ScadaItemSettings>();
            foreach (ScadaItem item in items)
            {
                ScadaItemSettings settings = new ScadaItemSettings();
                // The full runtime type name is stored so the item type can be told apart later.
                settings.TypeOfScadaItem = item.GetType().ToString();

                // Only ScadaInput items carry an InputType; other items keep the default.
                if (item is Controls.ScadaInput)
                {
                    settings.InputType = ((Controls.ScadaInput)item).InputType;
                }

                settings.Title = item.GetCleanTitle();
                settings.Index = item.Index;
                settings.Id = item.Id;
                // ComputerIndex records the position of the item's computer in computers, found by
                // == comparison. The last match wins, and an item whose computer is not in the
                // list keeps the default ComputerIndex. computers must be set before this call.
                for (int i = 0; i < computers.Count; i++)
                {
                    if (computers[i] == item.Computer)
                    {
                        settings.ComputerIndex = i;
                    }
                }
                settings.InstrumentName = item.InstrumentName;
                settings.ItemName = item.ItemName;
                settings.Mode = item.Mode;
                settings.InitSize = item.InitSize;
                settings.InitLocation = item.InitLocation;
                settings.ActualLocation = item.ActualLocation;
                settings.ItemSize = item.GetItemSize();
                scadaItemSettingsList.Add(settings);
            }
        }

        public List<DrawingItem> DrawingItems
        {
            get
            {
                return drawingItems;
            }

            set
            {
                drawingItems = value;
            }
        }
        public List<Operation> Operations
        {
            get
            {
                return operations;
            }

            set
            {
                operations = value;
            }
        }

        /// <summary>
        /// Value fields are copied directly and the string is shared. Each list is rebuilt with
        /// copies of its entries, so the copy can be edited without touching these lists. All four
        /// lists must be non-null.
        /// </summary>
        public ScadaSerializable Clone()
        {
            ScadaSerializable clone = new ScadaSerializable();
            clone.windowSize = windowSize;
            clone.aspectRatio = aspectRatio;
            clone.backgroundImage = backgroundImage;
            clone.imageInitSize = imageInitSize;
            clone.initSize = initSize;
            clone.imageInitLocation = imageInitLocation;
            clone.itemRelativeSize = itemRelativeSize;

            List<Computer> cloneComputers = new List<Computer>();
            foreach (Computer computer in computers)
            {
                cloneComputers.Add(computer.Clone());
            }
            clone.computers = cloneComputers;

            List<ScadaItemSettings> cloneScadaItemSettingsList = new List<ScadaItemSettings>();
            foreach (ScadaItemSettings item in scadaItemSettingsList)
            {
                cloneScadaItemSettingsList.Add(item.Clone());
            }
            clone.scadaItemSettingsList = cloneScadaItemSettingsList;

            // A drawing's or an operation's own Clone() gives a default instance, so these two
            // lists are copied through the XML the file keeps for them.
            clone.drawingItems = FromXml<DrawingItem>(ToXml(drawingItems));
            clone.operations = FromXml<Operation>(ToXml(operations));

            return clone;
        }

        /// <summary>
        /// Returns true when any layout value or list entry differs from fileToCompare, and false
        /// when fileToCompare is null. Lists are compared in order, so the same entries in another
        /// order count as a change. AspectRatio is not compared, nor WindowSize: the window is
        /// maximised only after the first snapshot is taken, so its size alone is no change. All
        /// four lists must be non-null on both sides.
        /// </summary>
        public bool Compare(ScadaSerializable fileToCompare)
        {
            bool changes = false;
            if (fileToCompare != null)
            {
                changes = changes || backgroundImage != fileToCompare.BackgroundImage;
                changes = changes || imageInitSize != fileToCompare.ImageInitSize;
                changes = changes || initSize != fileToCompare.InitSize;
                changes = changes || imageInitLocation != fileToCompare.ImageInitLocation;
                changes = changes || itemRelativeSize != fileToCompare.ItemRelativeSize;
                // A count mismatch marks a change without looking at the entries; the loop below
                // only runs when the counts match, so indexing is in range.
                if (computers.Count == fileToCompare.Computers.Count)
                {
                    for (int i = 0; i < computers.Count; i++)
                    {
                        // Computer is compared with != without a cast, so any == operator that
                        // Computer defines is used; otherwise this is reference equality.
                        changes = changes || computers[i] != fileToCompare.Computers[i];
                    }
                }
                else
                {
                    changes = true;
                }
                if (scadaItemSettingsList.Count == fileToCompare.ScadaItemSettingsList.Count)
                {
                    for (int i = 0; i < scadaItemSettingsList.Count; i++)
                    {
                        // Settings entries are compared the same way: an == operator on
                        // ScadaItemSettings if one is defined, otherwise reference identity.
                        changes = changes || scadaItemSettingsList[i] != fileToCompare.ScadaItemSettingsList[i];
                    }
                }
                else
                {
                    changes = true;
                }
                // Drawings and operations are compared by the XML the file keeps for them, so a
                // copy made by Clone() counts as unchanged.
                changes = changes || ToXml(drawingItems) != ToXml(fileToCompare.DrawingItems);
                changes = changes || ToXml(operations) != ToXml(fileToCompare.Operations);
            }
            return changes;
        }

        /// <summary>
        /// The XML that the file keeps for list.
        /// </summary>
        private static string ToXml<T>(List<T> list)
        {
            StringWriter writer = new StringWriter();
            new XmlSerializer(typeof(List<T>)).Serialize(writer, list);
            return writer.ToString();
        }

        private static List<T> FromXml<T>(string xml)
        {
            return (List<T>)new XmlSerializer(typeof(List<T>)).Deserialize(new StringReader(xml));
        }

    }
}
