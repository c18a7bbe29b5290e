/*
 * Describes one labelled polygon as WPF points plus an index and an entity label, shaped for
 * Json.NET serialization, which writes Label under the name Classificacao.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Windows;

namespace Xbim.Presentation
{
    public class PolygonLine
    {
        /// <summary>
        /// Index do Indicador
        /// </summary>
        public int index;

        /// <summary>
        /// Points
        /// </summary>
        public List<Point> points;       

        /// <summary>
        /// Label
        /// </summary>
        [JsonProperty("Classificacao")]
        public string Label;

        public int IfcEntityLabel;

        /// <summary>
        /// JsonIgnore leaves these three doubles out of the JSON, so after deserializing they hold
        /// zero until code sets them.
        /// </summary>
        [JsonIgnore]
        public double xmarker;

        [JsonIgnore]
        public double ymarker;

        [JsonIgnore]
        public double avgangle;
    }
}
