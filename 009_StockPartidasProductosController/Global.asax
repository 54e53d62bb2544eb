<%@ Application Language="C#" Inherits="StockPartidasProductos.WebApiApplication" %>
