using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.Description;
using System.Xml;

namespace BRIRATEC.Sync
{
    /// <summary>
    /// The cloud sync contracts carry records as object and List&lt;object&gt;. Mono ignores [ServiceKnownType],
    /// so each operation's serializer is given the data-contract models (NYZFModel classes with an ID) here,
    /// on the client's endpoint before CreateChannel and on the server's before Open.
    /// </summary>
    public static class CloudKnownTypes
    {
        public static readonly Type[] Types = typeof(CloudKnownTypes).Assembly.GetTypes()
            .Where(t => t.IsClass && t.Namespace == "NYZFModel" && t.GetProperty("ID") != null && t.IsDefined(typeof(DataContractAttribute), false))
            .ToArray();

        public static void Apply(ServiceEndpoint endpoint)
        {
            foreach (OperationDescription operation in endpoint.Contract.Operations)
            {
                DataContractSerializerOperationBehavior old = operation.Behaviors.Find<DataContractSerializerOperationBehavior>();
                if (old != null)
                {
                    operation.Behaviors.Remove(old);
                }
                operation.Behaviors.Add(new KnownTypesBehavior(operation));
            }
        }

        private class KnownTypesBehavior : DataContractSerializerOperationBehavior
        {
            public KnownTypesBehavior(OperationDescription operation) : base(operation)
            {
                MaxItemsInObjectGraph = int.MaxValue;
            }

            public override XmlObjectSerializer CreateSerializer(Type type, string name, string ns, IList<Type> knownTypes)
            {
                return new DataContractSerializer(type, name, ns, knownTypes.Concat(Types), int.MaxValue, false, false, null);
            }

            public override XmlObjectSerializer CreateSerializer(Type type, XmlDictionaryString name, XmlDictionaryString ns, IList<Type> knownTypes)
            {
                return new DataContractSerializer(type, name, ns, knownTypes.Concat(Types), int.MaxValue, false, false, null);
            }
        }
    }
}
