/*
 * A dictionary whose indexer creates and stores a value for a missing key instead of throwing,
 * using CreateValue, which derived classes can override. When LockOnAdd is true, inserts and index
 * writes lock on the dictionary itself; the first lookup in the getter is not locked.
 */
using System;
using System.Collections.Generic;

namespace Byte.CommonResources
{
    public class XDictionary<TKey, TValue> : Dictionary<TKey, TValue> where TValue : new()
  {
    public XDictionary() : base()
    {
    }

    public XDictionary(int cap) : base(cap)
    {
    }

    public XDictionary(XDictionary<TKey, TValue> dict) : base(dict)
    {
    }

    public bool LockOnAdd = false;

    /// <summary>
    /// This indexer and Add hide the base members with new. Code that holds the object typed as
    /// Dictionary gets the base indexer, which throws on a missing key.
    /// </summary>
    new public TValue this[TKey key]
    {
      get
      {
        TValue value;

        if (!TryGetValue(key, out value))
        {
          value = CreateValue(key);

          if(LockOnAdd)
          {
            lock (this)
            {
              // Another thread may have added the key since the unlocked lookup.
              if (TryGetValue(key, out TValue added))
                value = added;
              else
                base.Add(key, value);
            }
          } else
              base.Add(key, value);
        }

        return value;
      }

      set
      {
          if (LockOnAdd)
          {
              lock (this)
              {
                  base[key] = value;
              }
          }
          else
              base[key] = value;
      }
    }

    public new void Add(TKey key, TValue value)
    {
        if (LockOnAdd)
        {
            lock (this)
            {
                base.Add(key, value);
            }
        }
        else
            base.Add(key, value);
    }


    /// <summary>
    /// Called from the getter, only for a missing key. The default ignores the key and returns new
    /// TValue().
    /// </summary>
    public virtual TValue CreateValue(TKey key)
    {
      return new TValue();
    }
  }
}
