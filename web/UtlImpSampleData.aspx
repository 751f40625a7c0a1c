<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="UtlImpSampleData.cs" Inherits="UtlImpSampleData" %>
