/*
 * Plain data holders: one pairs a title with a NAACCR item number, the other adds notes and a
 * DataTable body.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace TaldaDor.TNM8
{
    public class SSDI
    {
        public String Title { get; set; }
        public int NAACCRItemNumber { get; set; }
    }

    public class TaldaDorStageLookup
    {
        public String Title { get; set; }
        public int NAACCRItemNumber { get; set; }
        public List<String> Notes { get; set; }
        public DataTable Body { get; set; }
    }
}
