/*
 * Keeps a most-recently-used list of file paths in a List<string> that the caller owns and passes
 * into every call, so the manager holds no state of its own. Opened moves a path to the front,
 * Removed drops it, and GetList reads back existing paths while pruning missing files from the
 * caller's list. Every path match ignores case by comparing ToUpperInvariant forms.
 */
using System;
using System.Collections.Generic;
using System.IO;
namespace BelsaTra.App
{
    public class MRUManager
    {
        public MRUManager()
        {
        }
        public IList<string> GetList( int maximum, List<string> mruList )
        {
            return GetList( maximum, mruList, null );
        }
        /// <summary>
        /// Walks mruList in order and stops as soon as maximum entries are collected, so missing
        /// files past that point are not pruned; with maximum 2 and [a, b(missing), c, d(missing)]
        /// it returns [a, c] and removes only b.
        /// </summary>
        public IList<string> GetList( int maximum, List<string> mruList, string excludePath )
        {
            List<string> list = new List<string>();
            List<string> itemsToRemove = new List<string>();
            if( excludePath == null )
            {
                excludePath = string.Empty;
            }
            excludePath = excludePath.ToUpperInvariant();
            foreach( string item in mruList )
            {
                if( File.Exists( item ) )
                {
                    if( item.ToUpperInvariant() != excludePath )
                    {
                        list.Add( item );
                        if( list.Count == maximum )
                        {
                            break;
                        }
                    }
                }
                else
                {
                    itemsToRemove.Add( item );
                }
            }
            // Removal waits until the scan ends because changing a List during its foreach throws.
            foreach( string item in itemsToRemove )
            {
                mruList.Remove( item );
            }
            return list.AsReadOnly();
        }
        /// <summary>
        /// Removes only the first case-insensitive match and returns at once, so the enumerator
        /// never advances over the changed list.
        /// </summary>
        public bool Removed( string path, List<string> mruList )
        {
            string test = path.ToUpperInvariant();
            foreach( string item in mruList )
            {
                if( item.ToUpperInvariant() == test )
                {
                    mruList.Remove( item );
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Returns false with no change when the path already heads the list; otherwise it removes
        /// any earlier match and inserts the new spelling at index 0, so [B, A] opened with "a"
        /// becomes [a, B]. No length cap is applied here; GetList caps on read.
        /// </summary>
        public bool Opened( string path, List<string> mruList )
        {
            string test = path.ToUpperInvariant();
            if( mruList.Count > 0 )
            {
                if( test == mruList[0].ToUpperInvariant() )
                {
                    return false;
                }
            }
            foreach( string item in mruList )
            {
                if( item.ToUpperInvariant() == test )
                {
                    mruList.Remove( item );
                    break;
                }
            }
            mruList.Insert( 0, path );
            return true;
        }
    }
}
