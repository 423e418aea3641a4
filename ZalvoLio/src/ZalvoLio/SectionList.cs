/*
 * Flattens a dictionary of sections into one sequence of objects, each section's key followed by
 * the items of its list. The Enumerator holds the outer key-value enumerator and, for the open
 * section, an inner list enumerator. MoveNext drains the inner one before advancing the outer.
 * Keys and values come through the same untyped Current, so a consumer tells them apart by type.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace ZalvoLio {
    namespace Venus {
        namespace Data {
            /// <summary>
            /// Dictionary from a section key to the list of that section's values.
            /// </summary>
            public class SectionList<TSection, TValue> : Dictionary<TSection, List<TValue>>, IEnumerable {
                [Serializable]
                public struct Enumerator : IEnumerator, IDisposable {
                    private IEnumerator<KeyValuePair<TSection, List<TValue>>> sectionList_enumerator;
                    private IEnumerator<TValue> section_enumerator;
                    private object current;
                    /// <summary>
                    /// Only the outer enumerator is taken here. No section is open until the first
                    /// MoveNext, and Current stays null until then.
                    /// </summary>
                    public Enumerator(IEnumerable<KeyValuePair<TSection, List<TValue>>> sectionList) {
                        sectionList_enumerator = sectionList.GetEnumerator();
                        section_enumerator = null;
                        current = null;
                    }

                    public object Current {
                        get { return current; }
                    }

                    /// <summary>
                    /// Each section's key comes before the values of that section.
                    /// </summary>
                    public bool MoveNext() {
                        // Values of the open section come first. For sections A:[1,2] and B:[] the
                        // calls yield A, 1, 2, B, then false, so an empty section still yields its
                        // key.
                        if (section_enumerator != null && section_enumerator.MoveNext()) {
                            current = section_enumerator.Current;
                            return true;
                        }
                        if (!sectionList_enumerator.MoveNext()) {
                            current = null;
                            return false;
                        }
                        // Opening a section returns its key as the current item, and its values
                        // follow on the next calls.
                        current = sectionList_enumerator.Current.Key;
                        section_enumerator = sectionList_enumerator.Current.Value.GetEnumerator();
                        return true;
                    }

                    public void Reset() {
                        sectionList_enumerator.Reset();
                        if (section_enumerator != null) {
                            section_enumerator.Reset();
                        }
                        current = null;
                    }

                    public void Dispose() {
                        sectionList_enumerator.Dispose();
                        if (section_enumerator != null) {
                            section_enumerator.Dispose();
                        }
                    }
                }
            }
        }
    }
}
