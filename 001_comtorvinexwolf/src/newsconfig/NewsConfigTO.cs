/*
 * A protobuf-net message holding the list of news stories and a version string. NewsConfig reads
 * the stories to build its lookup by id.
 */
namespace com.torvinex.wolf.newsconfig
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;
    using System.Collections.Generic;

    [Serializable, ProtoContract(Name="NewsConfigTO")]
    public class NewsConfigTO : IExtensible
    {
        private IExtension extensionObject;
        private string _version = "";
        private readonly List<NewsFeedStoryTO> _stories = new List<NewsFeedStoryTO>();

        /// <summary>
        /// Tag 100 is optional with default "", so an empty version is omitted on write and reads
        /// back as "".
        /// </summary>
        [ProtoMember(100, IsRequired=false, Name="version", DataFormat=DataFormat.Default), DefaultValue("")]
        public string version
        {
            get
            {
                return this._version;
            }
            set
            {
                this._version = value;
            }
        }

        /// <summary>
        /// Get-only, so decoding appends into this never-null list.
        /// </summary>
        [ProtoMember(1, DataFormat=DataFormat.Default, Name="stories")]
        public List<NewsFeedStoryTO> stories
        {
            get
            {
                return this._stories;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
