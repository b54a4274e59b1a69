/*
 * Keeps a byte-keyed table of passport records, each tying a passport string to a prompt module,
 * market and owner window. Registering by key creates or overwrites a record, while searching and
 * removing scan by passport string and report the first matching key.
 */
namespace ORDERMGM
{
    using System;
    using System.Collections.Generic;
    using TorneNex;

    class PassportMap : Dictionary<byte, PassportRec>
    {
        public PassportRec RegisterPassport(byte send_key, string passport, PromptModule module, SymbMarket mkt, System.Windows.Forms.IWin32Window owner)
        {
            PassportRec rec;
            // An existing record for the key is reused, so registering again overwrites all four
            // fields in place.
            if (!this.TryGetValue(send_key, out rec))
            {
                rec = new PassportRec();
                this.Add(send_key, rec);
            }
            rec.passport = passport;
            rec.module = module;
            rec.mkt = mkt;
            rec.owner = owner;
            return rec;
        }
        public bool SearchPassport(string passport, PromptModule module, SymbMarket mkt, System.Windows.Forms.IWin32Window owner, out byte send_key)
        {
            foreach (KeyValuePair<byte, PassportRec> item in this)
            {
                // If several keys hold the same passport, dictionary enumeration order decides
                // which one matches.
                if (item.Value.passport.Equals(passport))
                {
                    send_key = item.Key;
                    // A successful search also rebinds module, market and owner on the found
                    // record.
                    item.Value.module = module;
                    item.Value.mkt = mkt;
                    item.Value.owner = owner;
                    return true;
                }
            }
            // Zero can also be a real key, so callers must check the returned bool.
            send_key = 0;
            return false;
        }
        public bool RemovePassport(string passport, out byte send_key)
        {
            foreach (KeyValuePair<byte, PassportRec> item in this)
            {
                if (item.Value.passport.Equals(passport))
                {
                    send_key = item.Key;
                    // The method returns right after removing, because continuing the foreach over
                    // a modified dictionary would throw.
                    this.Remove(send_key);
                    return true;
                }
            }
            send_key = 0;
            return false;
        }
    }
    class PassportRec
    {
        public string passport = String.Empty;
        public PromptModule module = PromptModule.MODULE_NULL;
        public SymbMarket mkt = SymbMarket.None;
        public System.Windows.Forms.IWin32Window owner = null;
    }
}
