/*
 * Shapes titled, labelled flash data: a top level with labels and nodes, where each node carries
 * its own labels and rows of object arrays.
 */
using System.Collections.Generic;
using DraririxKernel.Dataspace;

namespace Now.Entities.Measure
{
    public class MeasureFlashData
    {
        public string Title { get; set; }
        public string[] Labels { get; set; }
        public MeasureFlashNode[] Nodes { get; set; }
    }

    public class MeasureFlashNode
    {
        public string Title { get; set; }
        public string[] Labels { get; set; }
        public List<object[]> Data { get; set; }
    }
}
