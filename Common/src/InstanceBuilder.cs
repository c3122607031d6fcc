/*
 * Delegate type producing an object from a sequence of column name/value pairs.
 */
using System;
using System.Collections.Generic;

namespace Common
{
    public delegate Object InstanceBuilder(IEnumerable<DiscriminatorData> data);
}
