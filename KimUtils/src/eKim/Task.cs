/*
 * Protobuf form of a task: number, label and its Preparation list. Unlike the XML Task, it stores
 * no task type.
 */
using System;
using ProtoBuf;
using KimUtils.eKim.Interfaces;
using System.Collections.Generic;

namespace KimUtils.eKim
{
    [ProtoContract]
    [Serializable]
    public class Task : ITask
    {
        [ProtoMember(1)]
        public Int32 Number { get; set; }
        [ProtoMember(2)]
        public String Label { get; set; }
        [ProtoMember(3)]
        public List<Preparation> Preparations { get; set; }
    }
}
