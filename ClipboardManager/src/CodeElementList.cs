/*
 * Keeps an ordered, serializable list of CodeElement objects and exposes a named clipboard data
 * format for it. A private ArrayList holds the items, and the list methods pass through to it. A
 * static format object is created on first use and then reused.
 */
namespace ClipboardManager
{
    using System;
    using System.Windows.Forms;
    using System.Collections;
    using RALMEFEN.i2Doc.DesignModel;

    /// <summary>
    /// Marked serializable so an instance, including its private ArrayList, can be serialized as
    /// one object graph.
    /// </summary>
    [Serializable]
    public class CodeElementList
    {
        private ArrayList codeElementList;
        private static System.Windows.Forms.DataFormats.Format format=null;

        public CodeElementList(ArrayList codeElementArrayList)
        {
            codeElementList = new ArrayList();

            // References are copied into a new list, so later changes to the passed ArrayList do
            // not affect this one; a non-CodeElement item throws InvalidCastException here.
            foreach(CodeElement ce in codeElementArrayList)
                codeElementList.Add(ce);		
        }

        public CodeElementList()
        {
            codeElementList = new ArrayList();
        }

        public void Clear()
        {
            codeElementList.Clear();
        }

        public void Add(CodeElement ce)
        {
            codeElementList.Add(ce);
        }

        public void Remove(CodeElement ce)
        {
            codeElementList.Remove(ce);
        }

        public void RemoveAt(int index)
        {
            codeElementList.RemoveAt(index);
        }

        public CodeElement GetChildAt(int index)
        {
            // An index outside the list, such as -1 or Count, returns null instead of throwing,
            // unlike RemoveAt.
            if(index >= 0 && codeElementList.Count > index)	
                return (CodeElement) codeElementList[index];	
            return null;
        }

        public bool Contains(object item)
        {
            return codeElementList.Contains(item);
        }

        public int IndexOf(object value)
        {
            return codeElementList.IndexOf(value);
        }

        public int IndexOf(object value, int startIndex)
        {
            return codeElementList.IndexOf(value, startIndex);
        }

        public int IndexOf(object value, int startIndex, int count)
        {
            return codeElementList.IndexOf(value, startIndex, count);
        }

        public int Count
        {
            get { return  codeElementList.Count; }
        }

        public static DataFormats.Format Format
        {
            get
            {
                // The format is looked up by name only on the first read and cached in the static
                // field afterwards.
                if(format == null)
                    format = DataFormats.GetFormat("CodeElementList");
                return format;
            }
        } 
    }
}
