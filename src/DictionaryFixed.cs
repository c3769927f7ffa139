/*
 * A generic dictionary subclass that adds no members of its own.
 */
using UnityEngine;
using System.Collections.Generic;

public class DictionaryFixed<TKey, TValue> : Dictionary<TKey, TValue>
{
}
