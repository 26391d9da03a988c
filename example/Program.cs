/*
 * Runs four demos in turn, printing each: a view over 3, 1, 4; an index rewound to its second
 * marker; a sequence given two markers from a fresh token; and the markers from 2 up to 5.
 */
using System;
using System.Collections.Generic;

ArrayView<object, int> view = ViewFactory<object>.Create(3, 1, 4);
Console.WriteLine($"view {view.Describe()} holds {view.Count()} items");

Index<object, string> index = default;
index.Add("a");
Marker<object> b = index.Add("b");
index.Add("c");
index.Rewind(b);
foreach (TaggedValue<object, string> item in index.GetMarkerCursorPair())
    Console.WriteLine($"index after rewinding to {b}: {item}");

EntrySequence<object> sequence = QueueExtensions.Create(new Queue<Marker<object>>(), new IndexToken<object>());
sequence.Add();
sequence.Add();
Console.WriteLine($"sequence {sequence.Describe()}");

foreach (Marker<object> marker in MarkerRangeFactory.CreatePair<object>(2, 5))
    Console.WriteLine($"range gives {marker}");
